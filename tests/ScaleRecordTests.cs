using System.Data;
using Xunit;

namespace Scales_Cloud.Tests
{
    public class ScaleRecordTests
    {
        [Fact]
        public void SM5500_record_of_a_new_PLU_has_the_generator_fields()
        {
            TestDb.Reset();
            new MainGroup().AddMainGroup(12, "Fruit", "", 1);
            string groupId = new MainGroup().QueryMainGroup_ID(12).Rows[0][0].ToString();
            new Scales_Font().Get_Fonts();
            DataRow fonts = new Scales_Font().QueryScale_Fonts().Rows[0];
            string font = string.Format("{0:X2}", fonts["SM5500_Commodity"]);
            string[] ingrd = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            string record = new BIN_Generator().SELDAREX_BIN_SM5500_Generator("123", "NON-WEIGH", "1", "12.50", "10", "5", "2", "123456", groupId,
                "3", "7", "1", "0", Scales_Font.Font_SM5500_Commodity, Scales_Font.Font_SM5500_SP, Scales_Font.Font_SM5500_Ingrd, "APPLE", "", "0", "5", ingrd, "0");

            string expected = "00000123"          // PLU number
                + "003A"                          // record length: 116 hex characters / 2 = 58 bytes
                + "7D00" + "9D2197"               // status words: non-weighed, use-by printed
                + "00001250"                      // unit price, point dropped
                + "0A" + "05"                     // label format (hex), barcode format
                + "02" + "123456000000"           // flag padded to two digits, item code to twelve
                + "0012"                          // the main group's code
                + "0003" + "0000" + "0007" + "0000" // sell-by, second sell-by, use-by, packed
                + "0001" + "01"                   // quantity and symbol of a counted item
                + "000000000000000000000000"      // message/ingredient flags, errors, reserved
                + font + "05" + "4150504C45" + "0C" // commodity font, length, text, terminator
                + "00";                           // link number
            Assert.Equal(expected, record);
        }

        [Fact]
        public void SM100_writes_the_digit_9_as_39()
        {
            // The text is reversed before encoding, so "189" is written 9, 8, 1.
            Assert.Equal("393831", new CharEncoding().Get_Encoding_SM100("189"));
        }

        [Fact]
        public void SM100_message_of_a_blank_text_carries_nothing_of_the_text_before()
        {
            BIN_Generator generator = new BIN_Generator();
            generator.Message_Code_Generator_SM100("APPLE", "05");
            // Font, length 1, no encoded words, terminator.
            Assert.Equal("05010C", generator.Message_Code_Generator_SM100(" ", "05"));
        }
    }
}
