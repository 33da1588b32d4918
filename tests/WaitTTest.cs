/*
 * Checks how WaitT prices a command string. X and Y each cost a truncated move part plus 900, and
 * other characters cost fixed amounts. Also checks the values a new WaitT starts with.
 */
using Xunit;

namespace qcamft01
{
    public class WaitTTest
    {
        [Fact]
        public void Wtime_adds_the_cost_of_each_character()
        {
            WaitT wt = new WaitT();
            wt.plsw(40, 80);
            wt.plsno(-10);
            // X (40*10*25)/1000+900, Y (80*10*25)/1000+900, E, r, L, l, V, other
            Assert.Equal(910 + 920 + 30 + 200 + 200 + 200 + 300 + 20, wt.wtime("XYErLlVz"));
            // the move part is truncated: 33*1*25/1000 = 0.825
            wt.plsw(33, 33);
            wt.plsno(1);
            Assert.Equal(900, wt.wtime("X"));
        }

        [Fact]
        public void A_new_WaitT_prices_moves_with_pno_25()
        {
            // With no plsw or plsno call, the comment below shows both widths start at 100.
            WaitT wt = new WaitT();
            // (100*25*25)/1000 + 900
            Assert.Equal(962, wt.wtime("X"));
            Assert.Equal(962, wt.wtime("Y"));
        }
    }
}
