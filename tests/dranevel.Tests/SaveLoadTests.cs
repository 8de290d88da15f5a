/*
 * Fills one entry each of the general, post, X-wall and room tables and lets Form_Main's Hozon
 * pack the project into Class_Files.item. It then writes items 1 to 21481 to a temporary file one
 * per line, resets with Class_Shokika, and reads the lines back in the same order. Yomikomu is
 * expected to unpack them with every value and count as it was.
 */
using System.IO;
using Xunit;

namespace dranevel.Tests
{
    public class SaveLoadTests
    {
        [Fact]
        public void SavedTablesReadBackAsTheyWere()
        {
            Ui.Run(() =>
            {
                var main = Ui.StartMain();
                F1.Ippan[3] = "試験邸";
                // Rows and columns count from 1, and coun = 1 makes this the only row the tables
                // hold.
                F1_Hashira.ichi[1, 1] = 144; F1_Hashira.ichi[1, 2] = 396; F1_Hashira.ichi[1, 3] = 2; F1_Hashira.coun = 1;
                x1F_Kabe.ichi[1, 1] = 144; x1F_Kabe.ichi[1, 2] = 396; x1F_Kabe.ichi[1, 3] = 288; x1F_Kabe.ichi[1, 4] = 396; x1F_Kabe.ichi[1, 5] = 1; x1F_Kabe.coun = 1;
                F1_Room.ichi[1, 1] = "200"; F1_Room.ichi[1, 2] = "400"; F1_Room.ichi[1, 3] = "居間"; F1_Room.coun = 1;

                // Hozon must run before the file is written, because the file is copied from
                // Class_Files.item.
                main.Hozon();
                string path = Path.GetTempFileName();
                using (var sw = File.CreateText(path))
                    for (int i = 1; i <= 21481; i++) sw.WriteLine(Class_Files.item[i]);

                main.Class_Shokika();
                // These checks prove the reset happened, so the later checks cannot pass on values
                // that were simply left over.
                Assert.Equal(0, F1_Hashira.ichi[1, 1]);
                Assert.Equal("0", F1.Ippan[3]);

                using (var sr = File.OpenText(path))
                    for (int i = 1; i <= 21481; i++) Class_Files.item[i] = sr.ReadLine();
                // Runs only after every item is restored, since it reads from Class_Files.item.
                main.Yomikomu();
                File.Delete(path);

                Assert.Equal("試験邸", F1.Ippan[3]);
                Assert.Equal(new[] { 144, 396, 2 }, new[] { F1_Hashira.ichi[1, 1], F1_Hashira.ichi[1, 2], F1_Hashira.ichi[1, 3] });
                Assert.Equal(1, F1_Hashira.coun);
                Assert.Equal(288, x1F_Kabe.ichi[1, 3]);
                Assert.Equal(1, x1F_Kabe.coun);
                Assert.Equal("居間", F1_Room.ichi[1, 3]);
                Assert.Equal(1, F1_Room.coun);
            });
        }
    }
}
