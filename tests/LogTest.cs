/*
 * Writes logs into a fresh temporary folder and compares the result line by line. Loggen must
 * overwrite an old file, while Logxygo, Logmv and Lognxt append, each in its own layout.
 */
using System.IO;
using Xunit;

namespace qcamft01
{
    public class LogTest
    {
        /// <summary>
        /// Builds an expected Logxygo line: 55 spaces, "len=  ", the signed four-digit value, then
        /// the direction label.
        /// </summary>
        private static string Len(string len, string label)
        {
            return new string(' ', 55) + "len=  " + len + label;
        }

        private static string TempLog()
        {
            // A random folder name keeps each test's file apart from other tests and from earlier
            // runs.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "auto.log");
        }

        [Fact]
        public void Loggen_starts_anew_and_the_others_append()
        {
            string p = TempLog();
            File.WriteAllText(p, "old log\n");
            Log lg = new Log();
            lg.Loggen(p, "hd");
            lg.Logxygo(p, 0, 12);
            // Per the expected line, 12345 prints as X=12.345, -6789 as Y=-6.79 and 130.4 as
            // R=130.
            lg.Logmv(p, 3, 7, 12345, -6789, 120f, 130.4f, 10.4f, 100f);
            lg.Lognxt(p, 3, 5);
            Assert.Equal(new[] {
                "*****  qcamft  auto log   start **",
                "hd",
                Len("0012", new string(' ', 17) + "X右 "),
                "Z=03 N=07 Y=-6.79 X=12.345 R=130 L=120 R-L=10 目標輝度差=25",
                new string(' ', 43) + "*****  okokok  *****",
                new string('-', 64) }, File.ReadAllLines(p));
        }

        [Fact]
        public void Logxygo_labels_by_axis_and_sign_and_Lognxt_marks_max_over()
        {
            string p = TempLog();
            Log lg = new Log();
            lg.Loggen(p, "");
            lg.Logxygo(p, 0, -5);
            lg.Logxygo(p, 1, 7);
            lg.Logxygo(p, 1, -3);
            lg.Logxygo(p, 1, 0);
            // Equal arguments (5, 5) give the max over mark, where (3, 5) in the first test gives
            // okokok.
            lg.Lognxt(p, 5, 5);
            string[] ln = File.ReadAllLines(p);
            Assert.Equal(Len("-0005", new string(' ', 22) + "X左 "), ln[2]);
            Assert.Equal(Len("0007", "    Y後 "), ln[3]);
            Assert.Equal(Len("-0003", "         Y前"), ln[4]);
            Assert.Equal(Len("0000", ""), ln[5]);
            Assert.Equal(new string(' ', 43) + "*****  max over ****", ln[6]);
        }
    }
}
