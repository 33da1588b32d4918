/*
 * Checks the fixed window of dx/dy pairs that Diffg keeps once it wraps, and checks refdu for a
 * wrapped buffer and for a nearly empty one.
 */
using Xunit;

namespace qcamft01
{
    public class DiffgTest
    {
        [Fact]
        public void Refdx_and_refdy_run_from_oldest_to_newest_across_the_wrap()
        {
            Diffg dg = new Diffg();
            for (int i = 1; i <= 130; i++) { dg.Add(i, -i); }
            // After 130 adds the kept pairs run from 31 to 130, so the window holds 100 of them.
            Assert.Equal(31, dg.refdx(0));
            Assert.Equal(-31, dg.refdy(0));
            Assert.Equal(130, dg.refdx(dg.maxdt() - 1));
            Assert.Equal(-130, dg.refdy(dg.maxdt() - 1));
            Assert.Equal(29, dg.refdu());
        }

        [Fact]
        public void Refdu_counts_unwritten_slots_as_0()
        {
            Diffg dg = new Diffg();
            dg.Add(0, 5);
            dg.Add(0, 9);
            Assert.Equal(9, dg.refdu());
        }
    }
}
