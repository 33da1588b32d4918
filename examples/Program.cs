/*
 * Runs the qcamft01 helpers once, in a fixed order, and prints what they return. Commands go
 * through CmdB and Rc, and WaitT gives a time for each command. Four entries are then written to a
 * log file, a Zone is stepped up and down, and three dx/dy pairs are read back from a Diffg. Last
 * comes Zone_modechk, which its test shows waits on a dialog's OK or Cancel.
 */
using System;
using System.IO;
using qcamft01;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            //  コマンド送受信と待ち時間
            CmdB cb = new CmdB();
            Rc rc = new Rc();
            WaitT wt = new WaitT();
            wt.plsw(100, 120);
            wt.plsno(40);
            cb.Wb("X");
            cb.Wb("Y");
            cb.Wb("rV");
            // Reads the three commands back in the order they were written (X, Y, rV), as CmdBTest
            // expects.
            for (int i = 0; i < 3; i++)
            {
                string sd = cb.Rb();
                rc.send(sd);
                // wtime prices the command string character by character, as WaitTTest traces.
                Console.WriteLine(sd + "  wtime=" + wt.wtime(sd));
                rc.recv("OK");
            }
            Console.Write(rc.list());
            Console.WriteLine("updnn=" + rc.updnn());

            //  自動実行ログ
            string p = args.Length > 0 ? args[0] : Path.GetFullPath("qcamft_auto.log");
            Log lg = new Log();
            // Loggen must come first: LogTest shows it starts the file anew, while the later calls
            // append.
            lg.Loggen(p, "example");
            lg.Logxygo(p, 0, 120);
            lg.Logxygo(p, 1, -80);
            lg.Logmv(p, 1, 1, 12345, 6789, 120f, 130f, -10f, 100f);
            lg.Lognxt(p, 1, 5);
            Console.WriteLine("log: " + p);

            //  ゾーン
            Zone zn = new Zone();
            zn.Zone_set(2, 1, 4);
            Console.WriteLine("zone " + zn.Zone_up(true));
            Console.WriteLine("zone " + zn.Zone_up(false));
            Console.WriteLine("zone " + zn.Zone_down());

            //  dx/dy
            Diffg dg = new Diffg();
            dg.Add(12, -3);
            dg.Add(8, 2);
            dg.Add(5, -1);
            // maxdt() - 1 is the last index, and DiffgTest shows that index holds the newest pair
            // once the buffer has wrapped.
            int nw = dg.maxdt() - 1;
            Console.WriteLine("dx=" + dg.refdx(nw) + " dy=" + dg.refdy(nw) + " refdu=" + dg.refdu());

            Console.WriteLine("Zone_modechk=" + zn.Zone_modechk());
        }
    }
}
