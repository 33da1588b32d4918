/*
 * Checks that CmdB hands commands back first in, first out, both before and after the write
 * position wraps past its last slot.
 */
using Xunit;

namespace qcamft01
{
    public class CmdBTest
    {
        [Fact]
        public void Rb_gives_commands_in_written_order_across_the_wrap()
        {
            CmdB cb = new CmdB();
            for (int i = 0; i < 5; i++) { cb.Wb("c" + i); }
            for (int i = 0; i < 5; i++) { Assert.Equal("c" + i, cb.Rb()); }
            // slots 5 to 9, then 0 to 2 after the wrap
            for (int i = 5; i < 13; i++) { cb.Wb("c" + i); }
            for (int i = 5; i < 13; i++) { Assert.Equal("c" + i, cb.Rb()); }
        }
    }
}
