/*
 * Tracks a zone number using the step, current zone and limit given by Zone_set. Zone_up moves by
 * the signed step when recd is true, clamping at the limit or at 1, and otherwise by one.
 * Zone_down steps back by one but not below 1.
 */
using System.Windows.Forms;

namespace qcamft01
{
	public class Zone
	{
		private int z_mode_z;
		private int n_zone_z;
		private int n_zone_lim_z;
		private int zone_upn_z;

		public int Zone_up(bool recd)
		{
			if (recd == true)
			{
				if (zone_upn_z > 0)
				{
					if (n_zone_lim_z > n_zone_z)
					{
						// e.g. zone 8, step 3, limit 10 gives 10 instead of 11.
						if (n_zone_lim_z < (n_zone_z + zone_upn_z))
						{
							n_zone_z = n_zone_lim_z;
						}
						else
						{
							n_zone_z += zone_upn_z;
						}
					}
				}
				else if (1 < n_zone_z)
				{
					if (1 > (n_zone_z + zone_upn_z))
					{
						n_zone_z = 1;
					}
					else
					{
						n_zone_z += zone_upn_z;
					}
				}
			}
			else
			{
				if (n_zone_lim_z > n_zone_z)
				{
					n_zone_z++;
				}
			}
			return n_zone_z;
		}

		public int Zone_down()
		{
			if (1 < n_zone_z)
			{
				n_zone_z--;
			}
			return n_zone_z;

		}
		public Zone()
		{

		}

		public void Zone_set(int upn, int zone, int lim)
		{
			zone_upn_z = upn;
			n_zone_z = zone;
			n_zone_lim_z = lim;
		}

		public int Zone_modechk()
		{
			// Returns 1 when the user confirms with OK the switch from record mode to correction
			// mode, and 0 otherwise.
			DialogResult result = MessageBox.Show(" 記録モードから修正モードになります。よろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
			if (result == DialogResult.OK)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}

	}
}
