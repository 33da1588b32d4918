/*
 * Holds up to ten command strings in a fixed ring. Wb stores at the write index and Rb returns
 * from the read index; each index wraps to slot 0 on reaching tm, and cnt goes up or down by one
 * per call.
 */
using System.Collections.Generic;        //  List使用

namespace qcamft01
{
    public class CmdB
    {
        private byte wp;		//  16/10/13
        private byte rp;		//  16/09/20
        private string[] cmd = new string[10];
        private byte tm;
        private byte cnt;

        //
        //   rb read back
        //
        public string Rb()
        {
            string rtn;

            rtn = cmd[rp];
            rp++;
            // With tm = 10, the index goes from 9 to 10 and then wraps back to 0.
            if (rp == tm)
            { rp = 0; }
            cnt--;
            return rtn;
        }

        //
        //   wb   write back
        //
        public void Wb(string sd)
        {
            cmd[wp] = sd;
            wp++;
            if (wp == tm)
            { wp = 0; }
            cnt++;
        }

        //
        //   初期化
        //
        public CmdB()
        {
            tm = 10;
            rp = 0;       //  16/09/20
            wp = 0;       //  16/10/13
            cnt = 0;
        }


    }
}
