/*
 * Checks the text rc.list() builds from send and recv calls and the count updnn() returns. Also
 * checks what list() keeps once 85 entries pile up.
 */
using Xunit;

namespace qcamft01
{
    public class RcTest
    {
        [Fact]
        public void List_holds_sends_and_indented_replies_and_updnn_follows_them()
        {
            Rc rc = new Rc();
            rc.send("X100");
            rc.recv("OK");
            rc.send("V3");
            rc.recv("OK");
            Assert.Equal("X100\r\n  OK\r\nV3\r\n  OK\r\n", rc.list());
            Assert.Equal(4 - 1 + 2 - 1, rc.updnn());
        }

        [Fact]
        public void At_85_entries_the_last_ten_move_to_the_front()
        {
            Rc rc = new Rc();
            string tail = "";
            for (int i = 0; i < 85; i++)
            {
                rc.send("c" + i);
                if (i >= 75) { tail += "c" + i + "\r\n"; }
            }
            // The 85 sends reach the limit, so only c75 to c84 are expected before the reply line.
            rc.recv("n");
            Assert.Equal(tail + "  n\r\n", rc.list());
        }
    }
}
