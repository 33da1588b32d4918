using System;

namespace qcamft01
{
	public class WaitT
	{
		//	自動実行の待ち時間計算
		//
		private int C;      //  C=10   図柄サーチ
		private int N;      //  N=?   irono
		private int A;      //  A=10  normk
		private int E;      //  E=30  metha
        private int R;      //  R=10  normcmd
        private int F;      //  F=10  wfig

        private int X;     //  X=100  
        private int Y;     //  Y=100
        private int r;     //  r = 200
        private int pno;   // pno = 25
        private int plstx;   //plstx=100   X方向プラス
        private int plsty;   //plsty=100   Y方向プラス

        private int L;     //  L = 200  lsite
        private int l;     //  l = 200  lsit
        private int V;     //  V = 300  velo

        //	時間計算
        //				
        public int wtime(string cmd)
        {
            int rtn = 0;
            int l_cmd = cmd.Length;
            for (int i = 0; i < l_cmd; i++)
            {
                string cmd_chr = cmd.Substring(i, 1);
                if( cmd_chr == "X"){
                    // Integer division truncates, so the move part counts only whole units above
                    // the fixed 900.
                    rtn = rtn + (plstx * Math.Abs(pno) * 25) / 1000 + 900;
                }
                else if (cmd_chr == "Y")
                {
                    rtn = rtn + (plsty * Math.Abs(pno)*25)/1000 + 900;
                }
                else if (cmd_chr == "E")
                {
                    rtn += E;
                }
                else if (cmd_chr == "r")
                {
                    rtn += r;
                }
                else if (cmd_chr == "L"){
                    rtn += L;
                }
                else if (cmd_chr == "l")
                {
                    rtn += l;
                }
                else if (cmd_chr == "V")
                {
                    rtn += V;
                }
                else
                {
                    rtn += 20;
                }
            }
            return rtn;
        }

        //
        // 各dpp駆動量
        //
        public void plsw( int spx, int spy ){
            plstx = spx;
            plsty = spy;
        }
        public void plsno( int num ){
            pno = num;
        }

        public WaitT()
        {
            //	時間計算
            //				
            C = 10;                    //  C=10   図柄サーチ
            A = 10;                    //  A=10  normk
            E = 30;                    //  E=30  metha
            R = 10;                    //  R=10  normcmd
            F = 10;                    //  F=10  wfig

            r = 200;      //  r = 200
            pno = 25;     //  pno = 25
            plstx = 100;     //plstx=100   X方向プラス
            plsty = 100;     //plsty=100   Y方向プラス

            L = 200;      //  L = 200  lsite
            l = 200;      //  l = 200  lsit
            V = 300;      //  V = 300  velo
        }
    }
}
