/*
 * Checks Zone stepping within 1 and the third Zone_set value, and checks Zone_modechk, whose
 * dialog is answered by a timer clicking the open form's button.
 */
using System.Windows.Forms;
using Xunit;

namespace qcamft01
{
    public class ZoneTest
    {
        [Fact]
        public void Zone_up_and_down_step_within_1_and_the_limit()
        {
            Zone zn = new Zone();
            zn.Zone_set(3, 2, 6);
            // With true, the first Zone_set value is added to the second (2 + 3 = 5). With false,
            // the step is 1, and 6 caps it.
            Assert.Equal(5, zn.Zone_up(true));
            Assert.Equal(6, zn.Zone_up(false));
            Assert.Equal(6, zn.Zone_up(false));
            Assert.Equal(5, zn.Zone_down());
        }

        [Fact]
        public void Zone_up_with_recd_clamps_to_the_limit_and_to_1()
        {
            Zone zn = new Zone();
            zn.Zone_set(3, 4, 6);
            // 4 + 3 = 7 is clamped to 6. Later, 5 - 3 = 2, then 2 - 3 = -1, which is clamped to 1.
            Assert.Equal(6, zn.Zone_up(true));
            Assert.Equal(6, zn.Zone_up(true));
            zn.Zone_set(-3, 5, 6);
            Assert.Equal(2, zn.Zone_up(true));
            Assert.Equal(1, zn.Zone_up(true));
            Assert.Equal(1, zn.Zone_up(true));
            Assert.Equal(1, zn.Zone_down());
        }

        [Theory]
        [InlineData(true, 1)]
        [InlineData(false, 0)]
        public void Zone_modechk_answers_1_on_OK_and_0_on_Cancel(bool ok, int answer)
        {
            Timer tm = new Timer();
            tm.Interval = 100;
            tm.Tick += (s, e) =>
            {
                // The timer can tick before the dialog opens, so it waits for a form, then stops
                // so it clicks only once.
                if (Application.OpenForms.Count == 0) { return; }
                tm.Stop();
                Form box = Application.OpenForms[0];
                (ok ? box.AcceptButton : box.CancelButton).PerformClick();
            };
            tm.Start();
            Assert.Equal(answer, new Zone().Zone_modechk());
        }
    }
}
