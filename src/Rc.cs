using System.Collections.Generic;        //  List使用

namespace qcamft01
{
	public class Rc
	{
		private string[] cmd = new string[120];
		private int max = 120;
		private int rp = 0;
		private int exp = 85;
		private int updn = 0;
	
		/// <summary>
		/// Send adds the command length to updn while each receive subtracts one.
		/// </summary>
		public void send( string sd )
		{
			// Compaction runs first so rp is below exp before the store.
			comp();
			updn += sd.Length;
			if (rp < exp)
			{
				cmd[rp++] = sd;
			}
		}

		public void recv(string rd)
		{
			comp();
			updn--;
			if (rp < exp)
			{
				cmd[rp++] = "  " + rd;
			}
		}

		public void comp()
		{
			// At 85 entries the last 10 (75 to 84) move to the front and recording continues from
			// index 10.
			if (rp >= exp)
			{
				for (int i=0; i < 10; i++)
				{
					cmd[i] = cmd[exp-10+i];
					rp = 10;
				}
			}
		}

		public string list()
		{
			string rtn="";
			for (int i = 0; i < rp; i++)
			{
				rtn = rtn + cmd[i] + "\r\n";
			}
			return rtn;
		}

		public int updnn()
		{
			return updn;
		}


	}
}
