/*
 * Packs eight on/off flags into one byte, each bit labelled by a name, so callers read and change
 * bits by label instead of by mask. Bit i always pairs with names[i]. The string indexer searches
 * the labels and then tests, sets or clears that bit, while GetData and SetData move the whole
 * byte at once.
 */
namespace FF3LE
{
    public class ByteFlag
    {
        int data = 0;
        string[] names;
        public ByteFlag(string[] names)
        {
            // The indexers read names[0] through names[7], so an array shorter than eight is
            // replaced by eight copies of one repeated string. A longer array is kept, but only
            // its first eight entries are used.
            if (names.Length < 8)
            {
                this.names = new string[8] { "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー" };
                return;
            }
            this.names = names;
        }
        public ByteFlag()
        {
            names = new string[8] { "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー", "初期化エラー" };
        }
        public ByteFlag(string name1, string name2, string name3, string name4, string name5, string name6, string name7, string name8)
        {
            names = new string[8] { name1, name2, name3, name4, name5, name6, name7, name8 };
        }
        public ByteFlag(byte data, string name1, string name2, string name3, string name4, string name5, string name6, string name7, string name8)
        {
            this.data = data;
            names = new string[8] { name1, name2, name3, name4, name5, name6, name7, name8 };
        }
        public byte GetData()
        {
            return (byte)data;
        }
        public void SetData(byte data)
        {
            this.data = data;
        }
        public bool this[string key]
        {
            get
            {
                // Labels are scanned from bit 0 upward, so with duplicate labels the lowest bit
                // wins, and an unknown key reads as false. For example, a key equal to names[3]
                // with data 0x08 tests 0x08 & 0x08 and returns true.
                for (int i = 0; i < 8; i++)
                {
                    if (names[i] == key)
                    {
                        if ((data & 1 << i) != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
            set
            {
                // An unknown key leaves data unchanged. The break means only the first matching
                // bit changes, and shifts stay below 8, so data never goes past one byte.
                for (int i = 0; i < 8; i++)
                {
                    if (names[i] == key)
                    {
                        if (value)
                        {
                            data |= 1 << i;
                        }
                        else
                        {
                            data &= ~(1 << i);
                        }
                        break;
                    }
                }
            }
        }
        public string this[int key]
        {
            get
            {
                // An out-of-range index returns an empty string instead of throwing.
                return key < 8 && key >= 0 ? names[key] : "";
            }
        }
    }
}
