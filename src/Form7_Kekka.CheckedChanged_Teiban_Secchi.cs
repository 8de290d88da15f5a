/*
 * Keeps the selected option's background white in each of two four-button radio groups and returns
 * the unchecked options to the standard control colour. radioButton11 to radioButton14 form one
 * group, and their changes repaint pictureBox4. radioButton15 to radioButton18 form the other
 * group, and their changes repaint pictureBox5. Every handler follows the same steps in button
 * order: its own button is set white or Control according to its Checked state, and each unchecked
 * sibling is reset to Control. No state is kept beyond the controls' own Checked and BackColor
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dranevel {
    public partial class Form7_Kekka : Form {
        /// <summary>
        /// Example: with radioButton11 checked and radioButton12 to 14 unchecked, radioButton11
        /// turns white and the other three turn Control, which gives four Refresh calls on
        /// pictureBox4 in one run.
        /// </summary>
        private void radioButton11_CheckedChanged(object sender, EventArgs e) {
            if (radioButton11.Checked) {
                radioButton11.BackColor = Color.White;
                // Refresh repaints pictureBox4 at once after each colour change instead of waiting
                // for a later paint message, so one handler call can repaint it several times.
                pictureBox4.Refresh();
            } else {
                radioButton11.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }

            // Only unchecked siblings are touched. A sibling that is still checked keeps whatever
            // background it already has, because these lines never set another button white.
            if (!radioButton12.Checked) { radioButton12.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
            if (!radioButton13.Checked) { radioButton13.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
            if (!radioButton14.Checked) { radioButton14.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e) {
            // Lower-numbered siblings are reset before this button is styled, and higher-numbered
            // ones after it. Each assignment depends only on its own button's Checked value, so
            // the order changes the sequence of repaints but not the final colours.
            if (!radioButton11.Checked) { radioButton11.BackColor = SystemColors.Control; pictureBox4.Refresh(); }

            if (radioButton12.Checked) {
                radioButton12.BackColor = Color.White;
                pictureBox4.Refresh();
            } else {
                radioButton12.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }

            if (!radioButton13.Checked) { radioButton13.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
            if (!radioButton14.Checked) { radioButton14.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
        }

        private void radioButton13_CheckedChanged(object sender, EventArgs e) {
            if (!radioButton11.Checked) { radioButton11.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
            if (!radioButton12.Checked) { radioButton12.BackColor = SystemColors.Control; pictureBox4.Refresh(); }

            if (radioButton13.Checked) {
                radioButton13.BackColor = Color.White;
                pictureBox4.Refresh();
            } else {
                radioButton13.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }

            if (!radioButton14.Checked) { radioButton14.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
        }

        /// <summary>
        /// Named as a Click handler, while its three siblings handle CheckedChanged. Its body
        /// applies the same rule and reads radioButton14.Checked as it stands when the handler
        /// runs.
        /// </summary>
        private void radioButton14_Click(object sender, EventArgs e) {
            if (!radioButton11.Checked) { radioButton11.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
            if (!radioButton12.Checked) { radioButton12.BackColor = SystemColors.Control; pictureBox4.Refresh(); }
            if (!radioButton13.Checked) { radioButton13.BackColor = SystemColors.Control; pictureBox4.Refresh(); }

            if (radioButton14.Checked) {
                radioButton14.BackColor = Color.White;
                pictureBox4.Refresh();
            } else {
                radioButton14.BackColor = SystemColors.Control;
                pictureBox4.Refresh();
            }
        }

        /// <summary>
        /// Same rule as the pictureBox4 group, applied to radioButton15 to radioButton18, with
        /// pictureBox5 repainted after each change.
        /// </summary>
        private void radioButton15_CheckedChanged(object sender, EventArgs e) {
            if (radioButton15.Checked) {
                radioButton15.BackColor = Color.White;
                pictureBox5.Refresh();
            } else {
                radioButton15.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }

            if (!radioButton16.Checked) { radioButton16.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
            if (!radioButton17.Checked) { radioButton17.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
            if (!radioButton18.Checked) { radioButton18.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
        }

        private void radioButton16_CheckedChanged(object sender, EventArgs e) {
            if (!radioButton15.Checked) { radioButton15.BackColor = SystemColors.Control; pictureBox5.Refresh(); }

            if (radioButton16.Checked) {
                radioButton16.BackColor = Color.White;
                pictureBox5.Refresh();
            } else {
                radioButton16.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }

            if (!radioButton17.Checked) { radioButton17.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
            if (!radioButton18.Checked) { radioButton18.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
        }

        private void radioButton17_CheckedChanged(object sender, EventArgs e) {
            if (!radioButton15.Checked) { radioButton15.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
            if (!radioButton16.Checked) { radioButton16.BackColor = SystemColors.Control; pictureBox5.Refresh(); }

            if (radioButton17.Checked) {
                radioButton17.BackColor = Color.White;
                pictureBox5.Refresh();
            } else {
                radioButton17.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }

            if (!radioButton18.Checked) { radioButton18.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
        }

        /// <summary>
        /// This is the last button of the pictureBox5 group, so all three siblings are checked
        /// before radioButton18 itself is styled.
        /// </summary>
        private void radioButton18_CheckedChanged(object sender, EventArgs e) {
            if (!radioButton15.Checked) { radioButton15.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
            if (!radioButton16.Checked) { radioButton16.BackColor = SystemColors.Control; pictureBox5.Refresh(); }
            if (!radioButton17.Checked) { radioButton17.BackColor = SystemColors.Control; pictureBox5.Refresh(); }

            // When radioButton18 is unchecked, it is reset to Control here as well. A call for a
            // button that has just lost its check therefore also clears that button's own
            // highlight.
            if (radioButton18.Checked) {
                radioButton18.BackColor = Color.White;
                pictureBox5.Refresh();
            } else {
                radioButton18.BackColor = SystemColors.Control;
                pictureBox5.Refresh();
            }
        }
    }
}
