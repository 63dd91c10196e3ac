/*
 * Exercises ByteFlag with xUnit, building each instance from eight labels and an optional starting
 * byte, then checking label and position lookups against the whole byte. The cases fix the bit
 * order, with the first label as the lowest bit, and the fallbacks for short label lists, unknown
 * or duplicate labels and out-of-range positions.
 */
using Xunit;

namespace FF3LE
{
    public class ByteFlagTests
    {
        static readonly string[] names = { "A", "B", "C", "D", "E", "F", "G", "H" };

        [Fact]
        public void LabelsEightFlags()
        {
            ByteFlag flags = new ByteFlag("A", "B", "C", "D", "E", "F", "G", "H");
            Assert.Equal("A", flags[0]);
            Assert.Equal("H", flags[7]);
            flags = new ByteFlag(names);
            Assert.Equal("D", flags[3]);
            // 0x81 is binary 10000001, so only the first and last labels read true.
            flags = new ByteFlag(0x81, "A", "B", "C", "D", "E", "F", "G", "H");
            Assert.True(flags["A"]);
            Assert.True(flags["H"]);
            Assert.False(flags["B"]);
        }

        [Fact]
        public void ReadsAndWritesTheWholeByte()
        {
            ByteFlag flags = new ByteFlag(names);
            // 0x24 is 00100100, which is bits 2 and 5, the third and sixth labels.
            flags.SetData(0x24);
            Assert.Equal(0x24, flags.GetData());
            Assert.True(flags["C"]);
            Assert.True(flags["F"]);
        }

        [Fact]
        public void SetsAndReadsOneFlagByLabel()
        {
            ByteFlag flags = new ByteFlag(names);
            flags["B"] = true;
            flags["G"] = true;
            Assert.True(flags["B"]);
            // B is bit 1 (0x02) and G is bit 6 (0x40), which together make 0x42.
            Assert.Equal(0x42, flags.GetData());
        }

        [Fact]
        public void ReadsALabelByPosition()
        {
            ByteFlag flags = new ByteFlag(names);
            Assert.Equal("E", flags[4]);
        }

        [Fact]
        public void FewerThanEightNamesAndNoNamesGiveTheErrorText()
        {
            ByteFlag shortFlags = new ByteFlag(new string[] { "A", "B", "C" });
            ByteFlag noNames = new ByteFlag();
            for (int i = 0; i < 8; i++)
            {
                // All eight positions, not just the missing ones, are expected to give the same
                // fixed text.
                Assert.Equal("初期化エラー", shortFlags[i]);
                Assert.Equal("初期化エラー", noNames[i]);
            }
        }

        [Fact]
        public void UnknownLabelReadsFalseAndChangesNothing()
        {
            ByteFlag flags = new ByteFlag(0x5A, "A", "B", "C", "D", "E", "F", "G", "H");
            Assert.False(flags["Z"]);
            // Writing an unknown label is expected to leave the byte unchanged.
            flags["Z"] = true;
            Assert.Equal(0x5A, flags.GetData());
        }

        [Fact]
        public void ClearingAFlagClearsThatBitAlone()
        {
            ByteFlag flags = new ByteFlag(0xFF, "A", "B", "C", "D", "E", "F", "G", "H");
            flags["D"] = false;
            Assert.False(flags["D"]);
            // D is bit 3 (0x08), so clearing it from 0xFF gives 0xF7.
            Assert.Equal(0xF7, flags.GetData());
        }

        [Fact]
        public void DuplicateLabelsUseTheLowestBit()
        {
            ByteFlag flags = new ByteFlag(0x80, "A", "B", "C", "D", "E", "X", "G", "X");
            // X sits at bits 5 and 7; reads and writes follow bit 5, so the set bit 7 is ignored
            // and survives the write.
            Assert.False(flags["X"]);
            flags["X"] = false;
            Assert.Equal(0x80, flags.GetData());
        }

        [Fact]
        public void PositionsOutsideTheByteGiveAnEmptyString()
        {
            ByteFlag flags = new ByteFlag(names);
            Assert.Equal("", flags[-1]);
            Assert.Equal("", flags[8]);
        }
    }
}
