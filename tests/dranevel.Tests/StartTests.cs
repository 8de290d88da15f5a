/*
 * Checks that starting Form_Main shows an MDI container and opens a new project, with items 0 to
 * 21482 reading "0", Shinki set and Kizon cleared.
 */
using System.Linq;
using Xunit;

namespace dranevel.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartLeavesAnEmptyNewProject()
        {
            Ui.Run(() =>
            {
                // Stale values are planted so that the reset can be seen.
                Class_Files.item[5] = "leftover";
                Flag.Shinki = false;
                var main = Ui.StartMain();
                Assert.True(main.Visible);
                Assert.True(main.IsMdiContainer);
                Assert.All(Enumerable.Range(0, 21482), i => Assert.Equal("0", Class_Files.item[i]));
                Assert.True(Flag.Shinki);
                Assert.False(Flag.Kizon);
            });
        }
    }
}
