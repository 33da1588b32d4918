/*
 * Records dx/dy pairs in two 100-slot rings and the last 30 dy values in a third ring. Add
 * advances the write indexes, refdx and refdy read the pair history oldest-first, and refdu gives
 * the spread of recent dy.
 */
using System.Collections.Generic;        //  List使用

namespace qcamft01
{
	public class Diffg
	{
		private const int maxd = 100;
		private int[] diffdtx = new int[maxd];
		private int[] diffdty = new int[maxd];

		private int pntw;

        private const int maxu = 30;
        private int[] yuragi = new int[maxu];

		private int pntu;

        public void Add(int dx, int dy)
        {
            // The index moves before the write, so pntw always names the newest entry and the
            // first Add fills slot 1.
            pntw++;
            if (pntw == maxd)
            {
                pntw = 0;
            }
            diffdtx[pntw] = dx;
            diffdty[pntw] = dy;

            pntu++;
            if (pntu == maxu)
            {
                pntu = 0;
            }
            yuragi[pntu] = dy;
            return;
        }

		public int refdx( int i )
		{ 
            // Offset 0 maps to the slot after the newest, which is the oldest; e.g. pntw = 98, i =
            // 5 gives 104 - 100 = 4.
            int j = pntw + 1 + i;		// i  0 to maxd-1
			if ( j >= maxd )
			{
				j -= maxd;
			}
			return diffdtx[j];
		}

        public int refdu()
        {
            int ymax=0;
            int ymin=0;
            for( int i=0; i< maxu; i++ ){

                if (i == 0)
                {
                    ymax = yuragi[i];
                    ymin = ymax;
                }
                if (yuragi[i] > ymax)
                {
                    ymax = yuragi[i];
                }
                if (yuragi[i] < ymin)
                {
                    ymin = yuragi[i];
                }
            }
            // Max minus min over all 30 slots, which includes unfilled zeros until the ring has
            // wrapped.
            return ( ymax- ymin );
        }


        public int refdy(int i)
		{
			int j = pntw + 1 + i;
			if (j >= maxd)
			{
				j -= maxd;
			}
			return diffdty[j];
		}

		public int maxdt()
		{
			return maxd;
		}

		public Diffg()
		{
			pntw = 0;
		    pntu = 0;
		}
	}
}
