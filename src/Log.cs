/*
 * Writes a plain-text run log. Loggen creates or overwrites the file at path p with a start banner
 * and a header line. Logxygo, Logmv and Lognxt each append lines to that file, opening and closing
 * their own writer on every call so each record is flushed before returning.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO;

namespace qcamft01
{
    public class Log
    {
  		/// <summary>
  		/// Axis codes accepted by the xy argument of Logxygo.
  		/// </summary>
  		const int DX  = 0;
    	const int DY  = 1;
    	
    	//
    	// log generation
    	//

    	public void Loggen(string p, string hd)
    	{
    		System.IO.StreamWriter fs = new System.IO.StreamWriter(p);
    		fs.WriteLine("*****  qcamft  auto log   start **");
    		fs.WriteLine(hd);
    		fs.Close();
    		return;
    	}

    	//
    	//   xmov / ymov  log
    	//
    	
    	public void Logxygo( string p, int xy, int len )
    	{
    		string fs1;

  			fs1 = "                                               ";
  			fs1 = fs1 + "        len=  " + len.ToString("d4");

    		System.IO.StreamWriter fs0 = new System.IO.StreamWriter(p,true);

    		// Direction text follows a fixed indent; a len of zero, or an xy other than DX or DY,
    		// adds no direction text, leaving only the length.
    		if ( xy == DX && len > 0 ){
	    		fs1 = fs1 + "                 X右 ";
    		}
    		if ( xy == DX && len < 0 ){
	    		fs1 = fs1 + "                      X左 ";	
    		}
    		if ( xy == DY && len > 0 ){	
	    		fs1 = fs1 + "    Y後 ";	
    		}
    		if ( xy == DY && len < 0 ){	
	  			fs1 = fs1 + "         Y前";
			}
	   		fs0.WriteLine(fs1);
    		fs0.Close();
    		return;
    	}

    	//
    	//   completion log
    	//
    	public void Lognxt( string p, int n, int max )
    	{
    		System.IO.StreamWriter fs = new System.IO.StreamWriter(p,true);

 			// n below max writes the success marker, and n equal to or above max writes the max
 			// over marker; both are followed by a separator line.
 			if (n<max)
    		{
   	 			fs.WriteLine( "                                           " + "*****  okokok  *****");
    		}
    		else
    		{
    			fs.WriteLine( "                                           " + "*****  max over ****");
    		}
    		fs.WriteLine("----------------------------------------------------------------");
    		fs.Close();
    		return;
    	}
    	
    	//
    	// log write
    	//
    	
    	public void Logmv(string p, int z, int n, int x, int y, float l, float r, float r_l, float ojk)
    	{
    		// x and y arrive scaled by 1000; e.g. x = 12345 is written as X=12.345 and y = 7500 as
    		// Y=7.50, since Y uses two decimals.
    		float fnx = x / 1000f;
   			float fny = y / 1000f;

    		System.IO.StreamWriter fs = new System.IO.StreamWriter(p,true);

    		string z_d2 = z.ToString("d2");
    		string n_d2 = n.ToString("d2");
    		
    		string x_f3 = fnx.ToString("f3");
    		string y_f2 = fny.ToString("f2");
    		
    		string l_d = Math.Round(l).ToString();
    		
    		string r_d = Math.Round(r).ToString();
    		
    		string r_l_d = Math.Round(r_l).ToString();
    		
    		// Target brightness difference is the average of l and r minus ojk, rounded; e.g. l =
    		// 100, r = 120, ojk = 5 gives 105.
    		string l_r_c = Math.Round((l + r) / 2f - ojk).ToString();
    		
 		 	string nowrec = "Z=" + z_d2 + " " + "N=" + n_d2 + " " +
    		"Y=" + y_f2  + " " + "X=" + x_f3 + " " + "R=" + r_d + " " + "L=" + l_d + " " + 
    		"R-L=" + r_l_d + " " + "目標輝度差=" + l_r_c;

   			fs.WriteLine(nowrec);
   			fs.Close();
    		return;
    	}
    	
    	//
    	//   コンストラクタ
    	//		
		public Log()
		{}
	}
}
