/*
 * Groups the words of a space-separated line into fixed layouts chosen by word count, as part of
 * the Import class. Each method trims the input, splits it on the space character while dropping
 * empty pieces, and switches on the resulting token count, with one case for each supported count.
 * Standard_Ingrd spreads the words over a 19-slot string array: four words per slot for up to 15
 * words, and two per slot from 16 to 28. Split_Commodity returns one string made of the leading
 * half of the words, rounded up, for 1 to 42 words. Counts outside those ranges match no case and
 * yield empty strings. The two methods share no state, so they can be called in any order.
 */
using System;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Management;
using System.Timers;
namespace Scales_Cloud
{
    partial class Import
    {
        /// <summary>
        /// Builds and returns a new 19-element array on each call. Slot i holds the i-th word
        /// group, and any slot not filled stays an empty string. The layout depends only on the
        /// token count after splitting. Counts 1 to 15 fill slots in groups of up to four words,
        /// counts 16 to 28 fill them in pairs, and any other count leaves every slot empty. A null
        /// Input throws NullReferenceException at the first Trim, before any splitting happens.
        /// </summary>
        public string[] Standard_Ingrd(string Input)
        {
            // Trimming first removes leading and trailing whitespace of every kind, including tabs
            // and line breaks. The space-only split below would otherwise leave that whitespace
            // attached to the first or last token.
            Input = Input.Trim();
            // Only the plain space character separates words. Two words joined by a tab or another
            // whitespace character stay in one token and count as a single word, which moves every
            // later word one position earlier in the layout.
            String[] Separator = { " " };

            // RemoveEmptyEntries collapses runs of spaces. With three spaces between Salt and
            // Pepper the split yields two tokens instead of four. Without it, the empty pieces
            // would raise the count, pick a different case and shift words into other slots.
            String[] Get_Input = Input.Split(Separator, StringSplitOptions.RemoveEmptyEntries);
            // Nineteen slots start as empty strings rather than null, so a caller reading any
            // index gets a string. No case writes past slot 13, which only the 27- and 28-word
            // cases reach, so slots 14 to 18 always come back empty.
            string[] ArrayData = { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };

            // The token count is the only thing that selects the layout. An empty input, or one
            // made only of whitespace, gives 0 here.
            int No_Of_Ingrd = Get_Input.Length;

            // There is no default branch. A count of 0, or any count above 28, matches no case,
            // and the method returns the array with all 19 slots still empty. Inside each case,
            // Get_Input is indexed only up to the case's count minus one, so no case reads past
            // the token array it selected on.
            switch (No_Of_Ingrd)
            {
                // One to four words all go into slot 0. For example, Brown Sugar gives slot 0 the
                // value Brown Sugar and leaves slots 1 to 18 empty.
                case 1:
                    // Each token is trimmed again before use. This only changes tokens edged by
                    // tabs or other non-space whitespace, because the split already removed the
                    // spaces. A token made only of such whitespace trims to empty and leaves two
                    // adjacent spaces in the joined text.
                    ArrayData[0] = Get_Input[0].Trim();
                    break;


                // Two words are rejoined with exactly one space, whatever run of spaces separated
                // them in the input.
                case 2:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    break;

                case 3:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim();
                    break;

                // Four words is the most slot 0 ever holds. A fifth word moves the method to the
                // next case, which starts filling slot 1.
                case 4:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    break;

                // Five to eight words: slot 0 always takes words 0 to 3, and slot 1 takes the
                // rest. For five words a b c d e, slot 0 is a b c d and slot 1 is e.
                case 5:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim();
                    break;

                // Six words leave two words, 4 and 5, in slot 1.
                case 6:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    break;

                // Seven words put words 4 to 6 in slot 1.
                case 7:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim();
                    break;

                // Eight words make two full groups of four, in slots 0 and 1.
                case 8:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    break;

                // Nine to twelve words: slots 0 and 1 take four words each, and slot 2 takes the
                // remaining one to four. With nine words, slot 2 holds only word 8.
                case 9:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim();
                    break;


                // Ten words put words 8 and 9 into slot 2.
                case 10:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    break;


                // Eleven words put words 8 to 10 into slot 2.
                case 11:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim();
                    break;


                // Twelve words make three full groups of four, in slots 0 to 2.
                case 12:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    break;


                // Thirteen to fifteen words: three full groups of four, with the leftover one to
                // three words in slot 3. At thirteen words, slot 3 holds word 12 alone.
                case 13:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[3] = Get_Input[12].Trim();

                    break;


                // Fourteen words put words 12 and 13 into slot 3.
                case 14:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[3] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();

                    break;


                // Fifteen words is the last count grouped by fours, with words 12 to 14 in slot 3.
                // Only slots 0 to 3 are used.
                case 15:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[1] = Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[2] = Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[3] = Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim();

                    break;

                // From 16 words the grouping switches from fours to pairs, and slot k holds words
                // 2k and 2k+1. Sixteen words therefore fill slots 0 to 7 with two words each,
                // while fifteen words fill slots 0 to 3 with up to four. Slot widths and the
                // number of filled slots differ on either side of this boundary.
                case 16:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();

                    break;

                // For an odd count from 17 upward, the last word sits alone in the final slot.
                // Seventeen words give eight pairs in slots 0 to 7, and word 16 by itself in slot
                // 8.
                case 17:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim();
                    break;

                // An even count fills exactly count divided by two slots with pairs. Eighteen
                // words give nine pairs in slots 0 to 8.
                case 18:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();

                    break;

                // Nineteen words give nine pairs and word 18 alone in slot 9, using ten slots. The
                // lone word's slot is the count divided by two, rounded down: 19 / 2 = 9.
                case 19:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim();

                    break;

                // Twenty words give ten pairs in slots 0 to 9.
                case 20:

                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();

                    break;

                // Twenty-one words give ten pairs plus word 20 alone in slot 10, since 21 / 2 = 10
                // in integer division.
                case 21:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim();

                    break;


                // Twenty-two words give eleven pairs in slots 0 to 10.
                case 22:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    break;

                // Twenty-three words give eleven pairs and word 22 alone in slot 11.
                case 23:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    ArrayData[11] = Get_Input[22].Trim();
                    break;

                // Twenty-four words give twelve pairs in slots 0 to 11.
                case 24:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    ArrayData[11] = Get_Input[22].Trim() + " " + Get_Input[23].Trim();
                    break;


                // Twenty-five words give twelve pairs and word 24 alone in slot 12.
                case 25:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    ArrayData[11] = Get_Input[22].Trim() + " " + Get_Input[23].Trim();
                    ArrayData[12] = Get_Input[24].Trim();
                    break;


                // Twenty-six words give thirteen pairs in slots 0 to 12.
                case 26:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    ArrayData[11] = Get_Input[22].Trim() + " " + Get_Input[23].Trim();
                    ArrayData[12] = Get_Input[24].Trim() + " " + Get_Input[25].Trim();
                    break;


                // Twenty-seven words give thirteen pairs in slots 0 to 12 and word 26 alone in
                // slot 13.
                case 27:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    ArrayData[11] = Get_Input[22].Trim() + " " + Get_Input[23].Trim();
                    ArrayData[12] = Get_Input[24].Trim() + " " + Get_Input[25].Trim();
                    ArrayData[13] = Get_Input[26].Trim();
                    break;


                // Twenty-eight words is the largest count handled, with fourteen pairs filling
                // slots 0 to 13. A 29th word sends the input to the no-match path, and every slot
                // comes back empty rather than truncated to 28 words.
                case 28:
                    ArrayData[0] = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    ArrayData[1] = Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    ArrayData[2] = Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    ArrayData[3] = Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    ArrayData[4] = Get_Input[8].Trim() + " " + Get_Input[9].Trim();
                    ArrayData[5] = Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    ArrayData[6] = Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    ArrayData[7] = Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    ArrayData[8] = Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    ArrayData[9] = Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    ArrayData[10] = Get_Input[20].Trim() + " " + Get_Input[21].Trim();
                    ArrayData[11] = Get_Input[22].Trim() + " " + Get_Input[23].Trim();
                    ArrayData[12] = Get_Input[24].Trim() + " " + Get_Input[25].Trim();
                    ArrayData[13] = Get_Input[26].Trim() + " " + Get_Input[27].Trim();
                    break;
            }
            // Returns the array filled above. When no case matched, it is the untouched all-empty
            // array.
            return ArrayData;

        }

        /// <summary>
        /// Keeps the leading words and drops the rest, returning them joined by single spaces. With
        /// n words it keeps the first (n + 1) / 2 in integer division, so seven words keep four and
        /// eight words also keep four. Counts of 0 or above 42 return an empty string. A null Input
        /// throws NullReferenceException at Trim.
        /// </summary>
        public string Split_Commodity(string Input)
        {
            // Applies the same outer trim as Standard_Ingrd, so surrounding tabs or line breaks do
            // not stick to the first or last word.
            Input = Input.Trim();
            String[] Separator = { " " };

            // Uses the same space-only split with empty entries dropped, so both methods count the
            // same input as the same number of words.
            String[] Get_Input = Input.Split(Separator, StringSplitOptions.RemoveEmptyEntries);
            // Starts empty and stays empty when no case matches. A blank input, or one of more
            // than 42 words, therefore returns the empty string rather than null.
            string ArrayData = "";

            // This count selects how many leading words are kept.
            int No_Of_Ingrd = Get_Input.Length;

            // Cases come in pairs that keep the same number of words: counts 2k-1 and 2k both keep
            // k words. There is no default branch, so 0 and counts above 42 leave the result
            // empty.
            switch (No_Of_Ingrd)
            {
                // A single word is returned after trimming.
                case 1:
                    ArrayData = Get_Input[0].Trim();
                    break;


                // Two words keep only the first. Rice Flour gives Rice.
                case 2:
                    ArrayData = Get_Input[0].Trim();
                    break;

                // Three words keep two, because (3 + 1) / 2 = 2. Whole Wheat Flour gives Whole
                // Wheat.
                case 3:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    break;

                // Four words also keep two. Dark Brown Cane Sugar gives Dark Brown.
                case 4:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim();
                    break;

                // Five and six words both keep the first three.
                case 5:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim();
                    break;

                case 6:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim();
                    break;

                // Seven and eight words keep four. The kept words are always a prefix of the
                // input, in their original order.
                case 7:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    break;

                case 8:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim();
                    break;

                // Nine and ten words keep five, reading Get_Input up to index 4.
                case 9:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim();
                    break;


                case 10:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim();
                    break;


                // Eleven and twelve words keep six.
                case 11:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    break;


                case 12:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim();
                    break;


                // Thirteen and fourteen words keep seven.
                case 13:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim();

                    break;


                case 14:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim();

                    break;


                // Fifteen and sixteen words keep eight, reading indexes 0 to 7.
                case 15:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();

                    break;

                case 16:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim();
                    break;

                // Seventeen and eighteen words keep nine.
                case 17:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim();
                    break;

                case 18:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim();

                    break;

                // Nineteen and twenty words keep ten.
                case 19:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim();

                    break;

                case 20:

                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim();

                    break;

                // Twenty-one and twenty-two words keep eleven, up to index 10.
                case 21:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim();

                    break;


                case 22:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim();

                    break;

                // Twenty-three and twenty-four words keep twelve.
                case 23:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    break;

                case 24:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim();
                    break;


                // Twenty-five and twenty-six words keep thirteen.
                case 25:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim();
                    break;


                case 26:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim();
                    break;


                // Twenty-seven and twenty-eight words keep fourteen. This is the largest count
                // Standard_Ingrd also handles.
                case 27:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    break;


                case 28:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim();
                    break;

                // Twenty-nine and thirty words keep fifteen. Standard_Ingrd returns all-empty
                // slots for the same input, while this method still returns text up to 42 words.
                case 29:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim();
                    break;

                case 30:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim();
                    break;
                // Thirty-one and thirty-two words keep sixteen, reading indexes 0 to 15.
                case 31:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    break;

                case 32:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim();
                    break;

                // Thirty-three and thirty-four words keep seventeen.
                case 33:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim();
                    break;

                case 34:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim();
                    break;

                // Thirty-five and thirty-six words keep eighteen.
                case 35:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    break;

                case 36:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim();
                    break;


                // Thirty-seven and thirty-eight words keep nineteen.
                case 37:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim() + " " + Get_Input[18].Trim();
                    break;

                case 38:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim() + " " + Get_Input[18].Trim();
                    break;

                // Thirty-nine and forty words keep twenty.
                case 39:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim() + " " + Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    break;

                case 40:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim() + " " + Get_Input[18].Trim() + " " + Get_Input[19].Trim();
                    break;

                // Forty-one words keep twenty-one, reading up to index 20.
                case 41:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim() + " " + Get_Input[18].Trim() + " " + Get_Input[19].Trim() + " " + Get_Input[20].Trim();
                    break;

                // Forty-two words is the largest count handled and also keeps twenty-one. A 43rd
                // word makes the result empty instead of keeping any prefix.
                case 42:
                    ArrayData = Get_Input[0].Trim() + " " + Get_Input[1].Trim() + " " + Get_Input[2].Trim() + " " + Get_Input[3].Trim() + " " + Get_Input[4].Trim() + " " + Get_Input[5].Trim() + " " + Get_Input[6].Trim() + " " + Get_Input[7].Trim() + " " + Get_Input[8].Trim() + " " + Get_Input[9].Trim() + " " + Get_Input[10].Trim() + " " + Get_Input[11].Trim() + " " + Get_Input[12].Trim() + " " + Get_Input[13].Trim() + " " + Get_Input[14].Trim() + " " + Get_Input[15].Trim() + " " + Get_Input[16].Trim() + " " + Get_Input[17].Trim() + " " + Get_Input[18].Trim() + " " + Get_Input[19].Trim() + " " + Get_Input[20].Trim();
                    break;
            }
            // Returns the joined prefix, or the initial empty string when no case matched.
            return ArrayData;

        }


    }
}
