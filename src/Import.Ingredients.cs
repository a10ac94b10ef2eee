/*
 * Turns pasted ingredient lines into fixed label rows in two passes. Ingredients_Split joins the
 * lines with spaces and cuts the text at Latin or Arabic commas. It then trims each piece and
 * packs the pieces three to a row into a new 19-slot array, running one separate branch for each
 * piece count from 1 to 42, and it stores the piece count in the static Co. Ingredients_Arrange
 * takes any array of rows and gives each row holding a '*' a second row that starts at the star,
 * returning an array twice the input's length. Split's 19 rows fit straight into Arrange, which
 * then yields 38 slots; neither method reads Co, and they share no other state.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Scales_Cloud
{
    /// <summary>
    /// Turns pasted ingredient text into label rows. Split groups the items three to a row, and
    /// Arrange moves starred notes onto rows of their own.
    /// </summary>
    partial class Import
    {
        /// <summary>
        /// Static, so it holds the item count from the latest call to Ingredients_Split on any
        /// instance. It is shared by all callers and overwritten each time.
        /// </summary>
        public static int Co;
        /// <summary>
        /// Joins every input line into one text, splits it on commas and groups the items three per
        /// row. For example, 7 items give "a,b,c", "d,e,f", "g" and then empty strings. Only counts
        /// from 1 to 42 fill any rows. A count of 0 or above 42 returns all 19 slots empty, with Co
        /// still set to that count.
        /// </summary>
        public string[] Ingredients_Split(string[] Input)
        {

            //String List
            string All_Ingredients = "";
            // temp_Ingredients is the array handed back, separators holds the two comma forms, and
            // All_Ingredients_Split holds the pieces in paste order. A null Input throws
            // NullReferenceException at Input.Length, and a null line throws at its ToString call;
            // both happen before Co is assigned, so Co keeps the value from the previous call.
            string[] temp_Ingredients, separators, All_Ingredients_Split;
            //Counter
            int Ingredients_Count;
            //append all Ingredients
            for (int j = 0; j < Input.Length; j++)
            {
                // Each line gets a trailing space, so a line break between two items becomes a
                // space and does not glue their words together.
                All_Ingredients += Input[j].ToString() + " ";
            }

            //1- trim
            All_Ingredients = All_Ingredients.Trim();
            // Nineteen slots, all starting as empty strings. Callers can read every slot without
            // meeting null. The largest count handled (42) only fills slots 0 to 13, so the last
            // five always stay empty.
            temp_Ingredients = new string[19] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
            // Both the Arabic comma and the Latin comma count as item separators. Items are
            // rejoined with the Latin comma only.
            separators = new string[] { "،", "," };
            // RemoveEmptyEntries drops nothing between two commas in a row, such as ",,". A piece
            // made only of spaces is still kept, because the trimming happens after the split.
            All_Ingredients_Split = All_Ingredients.Split(separators, StringSplitOptions.RemoveEmptyEntries);
            // This count chooses the branch below. Each branch fills ceil(count / 3) rows. Only
            // the last row may hold fewer than three items.
            Ingredients_Count = All_Ingredients_Split.Length;
            // Co is set before the rows are built, so callers see the raw item count even when it
            // is outside the range the branches cover.
            Co = Ingredients_Count;

            // One item: slot 0 holds just that item with its spaces trimmed, and every other slot
            // stays empty.
            if (Ingredients_Count == 1)
            {
                // Since the joined text was trimmed before the split, this Trim matters only for a
                // piece that sat beside a comma: ", salt" splits into the single piece " salt",
                // and slot 0 becomes "salt". A paste of only commas and spaces, such as " , , ",
                // also lands here: it trims to ", ,", keeps only the piece " ", and slot 0 becomes
                // an empty string while Co is 1.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim();
            }
            
            else if (Ingredients_Count == 2)
            {
                    // Two items share one row. The separator becomes a plain comma with no space,
                    // whatever separator was typed.
                    temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim();
            }
            
            else if (Ingredients_Count == 3)
            {
                // Three items still fit on one row, which is the most a row ever holds.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
            }
            else if (Ingredients_Count == 4)
            {
                // From four items on, the first three always fill row 0 and the overflow starts on
                // row 1.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim(); ;
                // The fourth item sits alone on row 1. With 4 items the result is "a,b,c", "d",
                // and the rest are empty.
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim();
            }
            else if (Ingredients_Count == 5)
            {
                // Row r always reads indices 3r, 3r + 1 and 3r + 2, so row 0 takes indices 0 to 2
                // and row 1 here takes what is left, 3 and 4. The paste "flour, water, salt,
                // yeast, oil" gives "flour,water,salt" and then "yeast,oil".
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                // 5 items give "a,b,c" then "d,e". The second row keeps only the two leftover
                // items.
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim();
            }
            else if (Ingredients_Count == 6)
            {
                // An empty paste, or an Input with no lines, joins to "", splits into no pieces,
                // matches no branch and returns 19 empty slots with Co at 0. Every branch that
                // does match reads exactly indices 0 to count − 1, here 0 to 5, so no piece is
                // skipped or read twice.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                // 6 items fill exactly two full rows. Slot 2 onward stays empty.
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim(); 
            }
            else if (Ingredients_Count == 7)
            {
                // These two lines repeat the whole 6-item branch. Each branch builds its own rows,
                // so a change in how pieces are joined, such as adding a space after each comma,
                // has to be made in every branch for rows of different counts to come out alike.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                // Row 1 reads indices 3 to 5, which are row 0's indices shifted by three; every
                // later row shifts by three again.
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                // 7 items: the seventh starts a third row on its own.
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim();
            }
            else if (Ingredients_Count == 8)
            {
                // Eight pieces need ceil(8 / 3) = 3 rows: two full ones and a third with 8 − 6 = 2
                // pieces.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                // The branch conditions are distinct equalities on one count, so at most one
                // branch runs per call, and a count that matches none falls past them all and
                // leaves the array as first set up.
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                // 8 items: two full rows, then "g,h".
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim();
            }
            else if (Ingredients_Count == 9)
            {
                // Pieces made only of spaces still count: "a, ,b,c,d,e,f,g,h" has nine pieces,
                // takes this branch, and row 0 becomes "a,,b" because the blank piece trims to an
                // empty string.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                // With that same paste, row 1 reads indices 3, 4 and 5, which hold "c", "d" and
                // "e", and row 2 then holds "f,g,h".
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                // 9 items fill three full rows.
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();

            }
            else if (Ingredients_Count == 10)
            {
                // Ten pieces need ceil(10 / 3) = 4 rows in slots 0 to 3, and slots 4 to 18 keep
                // the empty strings set at the start.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                // Only the ends of a piece are trimmed and its inner spaces stay, so " olive oil "
                // becomes "olive oil" inside its row.
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                // Lines typed without a comma between them merge: the lines "olive" and "oil" join
                // as "olive oil ", which is a single piece. The count follows the commas, not the
                // number of lines, so a list typed one item per line with no commas gives a count
                // of 1.
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                // 10 items: the tenth is alone on row 3. From here on, every branch repeats the
                // full rows of the branch before it and adds one item.
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim();
            }
            else if (Ingredients_Count == 11)
            {
                // 11 = 3 × 3 + 2: pasting the letters a to k gives "a,b,c", "d,e,f", "g,h,i" and
                // "j,k", with slots 4 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                // Row 2 reads indices 6 to 8; for 11 pieces it is the last full row before the
                // pair in slot 3.
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                // 11 items: row 3 holds the tenth and eleventh.
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim();
            }
            else if (Ingredients_Count == 12)
            {
                // 12 divides by three, so the last filled slot, 3, is a full row and slot 4 is the
                // first empty one; pasting a to l puts "j,k,l" in slot 3.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                // With 12 pieces, index 11 is the last one read, as the third piece of row 3
                // below.
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                // 12 items fill four full rows, slots 0 to 3.
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim(); 
            }
            else if (Ingredients_Count == 13)
            {
                // 13 = 3 × 4 + 1. Whenever the count leaves remainder 1 after dividing by three,
                // the last row holds one piece and no comma, as with counts 1, 4, 7 and so on up
                // to 40.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                // 13 items: the thirteenth opens row 4 (the fifth slot).
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim();
            }
            else if (Ingredients_Count == 14)
            {
                // Both comma forms may be mixed: "a,b،c" gives three pieces, which the row rejoins
                // as "a,b,c" with Latin commas only.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                // A remainder of 2 gives a last row with two pieces and one comma, as here with 14
                // = 3 × 4 + 2.
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                // 14 items: row 4 holds items 13 and 14.
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim();
            }
            else if (Ingredients_Count == 15)
                {
                // Only the two commas split. "salt; sugar" stays one piece, so a semicolon list
                // counts as a single entry and lands whole in one row.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                // Row 3 reads indices 9 to 11 in every branch from 12 pieces on.
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                // 15 items fill five full rows.
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
            }
            else if (Ingredients_Count == 16)
            {
                // 16 = 3 × 5 + 1: pasting a to p puts "m,n,o" in slot 4 and "p" alone in slot 5.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                // Row 4 reads indices 12 to 14; the first index of any row is its slot number
                // times three, 4 × 3 = 12.
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                // 16 items: the sixteenth is alone on row 5.
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim();
            }
            else if (Ingredients_Count == 17)
            {
                // A row's commas number its pieces minus one. With 17 pieces the five full rows
                // hold two commas each and row 5 holds one, 11 commas in all, which is 17 pieces
                // minus 6 rows.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                // No branch looks at piece content, so a row whose three pieces are all blank
                // still gets its two commas and reads ",,".
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                // 17 items: row 5 holds items 16 and 17.
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim();
            }
            else if (Ingredients_Count == 18)
            {
                // Duplicates are kept as typed: "salt,salt" yields two pieces and the row
                // "salt,salt", and both add to the count.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                // A comma at the end adds no piece: "a,b,c," splits into three pieces, since the
                // empty piece after the last comma is dropped.
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                // 18 items fill six full rows.
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
            }
            else if (Ingredients_Count == 19)
            {
                // 19 pieces need ceil(19 / 3) = 7 rows. Pasting the letters a to s gives "a,b,c"
                // through "p,q,r" in slots 0 to 5 and "s" alone in slot 6.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                // Row 5 reads indices 15 to 17, which are "p", "q" and "r" in that 19-letter
                // paste.
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                // 19 items: item 19 opens row 6. The row index is always the item index divided by
                // three, here 18 / 3 = 6.
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim();
            }
            else if (Ingredients_Count == 20)
            {
                // 20 = 3 × 6 + 2: pasting a to t ends with "s,t" in slot 6, and slots 7 to 18 stay
                // empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                // A comma at the start adds no piece either: ",a,b" splits into "a" and "b", a
                // count of 2.
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                // 20 items: row 6 holds items 19 and 20.
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim();
            }
            else if (Ingredients_Count == 21)
            {
                // With 21 pieces slot 6 is the last filled slot and slot 7 is the first empty one.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                // Indices are read in strictly rising order across the rows, so the rows keep the
                // order of the paste.
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                // 21 items fill seven full rows, slots 0 to 6.
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
            }
            else if (Ingredients_Count == 22)
            {
                // 22 pieces need ceil(22 / 3) = 8 rows, slots 0 to 7.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                // Row 6 reads indices 18 to 20; with the letters a to v pasted it is "s,t,u", and
                // "v" goes alone to slot 7.
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                // 22 items: item 22 (index 21) goes to row 21 / 3 = 7.
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim();
            }
            else if (Ingredients_Count == 23)
            {
                // A decimal comma splits too: "1,5 g sugar" gives the pieces "1" and "5 g sugar",
                // so such text adds one to the count, and the two parts land in different rows
                // when "1" is the third piece of its row.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                // Because pieces are trimmed before they are joined, "a ,b" and "a, b" both give
                // "a,b".
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                // 23 items: row 7 holds items 22 and 23.
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim();
                
            }
            else if (Ingredients_Count == 24)
            {
                // No branch limits piece length. A row's length is its trimmed pieces plus one
                // character per comma, so "salt,sugar" is 4 + 1 + 5 = 10 characters.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                // No row ever holds an Arabic comma or any other comma that was typed, since the
                // split uses up every comma of either form and rows are joined only with ",".
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                // 24 items fill eight full rows.
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();     
            }
            else if (Ingredients_Count == 25)
            {
                // 25 = 3 × 8 + 1: nine filled slots, 0 to 8, where slot 8 holds index 24 alone and
                // slots 9 to 18 stay empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                // Row 7 reads indices 21 to 23; 7 × 3 = 21 gives its first index.
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() +"," + (All_Ingredients_Split[23]).Trim();
                // 25 items: item 25 opens row 8 on its own.
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim();

            }
            else if (Ingredients_Count == 26)
            {
                // 26 = 3 × 8 + 2: nine rows in slots 0 to 8, slot 8 holding indices 24 and 25, and
                // slots 9 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                // Row 7 is the last full row for 26 pieces, so indices 24 and 25 are the only ones
                // left for slot 8.
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                // 26 items: row 8 holds items 25 and 26.
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim();
            }
            else if (Ingredients_Count == 27)
            {
                // A '*' is not a separator, so "sugar *contains nuts" stays one piece and the star
                // sits inside its row, where Ingredients_Arrange can find it.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                // From 24 pieces upward row 7 is always indices 21 to 23; the full-row lines are
                // the same text in every branch that reaches them.
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                // 27 items fill nine full rows.
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
            }
            else if (Ingredients_Count == 28)
            {
                // 28 pieces need ceil(28 / 3) = 10 rows; slot 9 holds index 27 alone, and the nine
                // slots 10 to 18 stay empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                // Row 8 reads indices 24 to 26; 8 × 3 = 24.
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                // 28 items: item 28 (index 27) goes to row 9.
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim();
            }
            else if (Ingredients_Count == 29)
            {
                // 29 = 3 × 9 + 2: ten rows in slots 0 to 9, slot 9 holding indices 27 and 28, and
                // slots 10 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                // Row 8 is the last full row for 29 pieces; indices 27 and 28 remain for slot 9.
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                // 29 items: row 9 holds items 28 and 29.
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim();
            }
            else if (Ingredients_Count == 30)
            {
                // Trim removes every character .NET counts as white space, tabs and line feeds
                // included, so a piece made of a tab and then "salt" joins its row as "salt".
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                // A line break inside a single element of Input stays inside its piece unless it
                // sits at either end, since Trim only touches the ends.
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                // 30 items fill ten full rows, slots 0 to 9.
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
            }
            else if (Ingredients_Count == 31)
            {
                // 31 = 3 × 10 + 1: eleven rows in slots 0 to 10, slot 10 holding index 30 alone,
                // and slots 11 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                // Row 9 reads indices 27 to 29; 9 × 3 = 27.
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                // 31 items: item 31 opens row 10.
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim();
            }
            else if (Ingredients_Count == 32)
            {
                // 32 = 3 × 10 + 2: eleven rows in slots 0 to 10, slot 10 holding indices 30 and
                // 31, and slots 11 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                // Row 9 is the last full row for 32 pieces, leaving indices 30 and 31 for slot 10.
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                // 32 items: row 10 holds items 31 and 32.
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim();
            }
            else if (Ingredients_Count == 33)
            {
                // With 33 pieces slot 10 is the last filled slot; slots 11 to 18 stay empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                // With 33 pieces the last index read is 32, the third piece of row 10 below.
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                // 33 items fill eleven full rows.
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
            }
            else if (Ingredients_Count == 34)
            {
                // 34 pieces need ceil(34 / 3) = 12 rows; slot 11 holds index 33 alone and the
                // seven slots 12 to 18 stay empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                // temp_Ingredients is created new on every call, so changing a returned array does
                // not change the next call's result; within these methods only Co carries over
                // from one call to the next.
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                // 34 items: item 34 (index 33) goes to row 11.
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim();
            }
            else if (Ingredients_Count == 35)
            {
                // 35 = 3 × 11 + 2: twelve rows in slots 0 to 11, slot 11 holding indices 33 and
                // 34, and slots 12 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                // Row 10 is the last full row for 35 pieces; indices 33 and 34 remain for slot 11.
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                // 35 items: row 11 holds items 34 and 35.
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim();
            }
            else if (Ingredients_Count == 36)
            {
                // With 36 pieces slot 11 is the last filled slot, leaving the seven slots 12 to 18
                // empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                // Row 10 reads indices 30 to 32, and row 11 then takes 33 to 35, the last index
                // read for 36 pieces.
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                // 36 items fill twelve full rows.
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
            }
            else if (Ingredients_Count == 37)
            {
                // 37 = 3 × 12 + 1: thirteen rows in slots 0 to 12, slot 12 holding index 36 alone,
                // and slots 13 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                // Row 11 reads indices 33 to 35; 11 × 3 = 33.
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
                // 37 items: item 37 opens row 12.
                temp_Ingredients[12] = (All_Ingredients_Split[36]).Trim();
            }
            else if (Ingredients_Count == 38)
            {
                // 38 = 3 × 12 + 2: thirteen rows in slots 0 to 12, slot 12 holding indices 36 and
                // 37, and slots 13 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                // Row 11 is the last full row for 38 pieces; indices 36 and 37 remain for slot 12.
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
                // 38 items: row 12 holds items 37 and 38.
                temp_Ingredients[12] = (All_Ingredients_Split[36]).Trim() + "," + (All_Ingredients_Split[37]).Trim();
            }
            else if (Ingredients_Count == 39)
            {
                // With 39 pieces the filled slots are 0 to 12, thirteen rows of three, and slot 13
                // is the first empty one.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                // With 39 pieces the last index read is 38, the third piece of row 12 below.
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
                // 39 items fill thirteen full rows.
                temp_Ingredients[12] = (All_Ingredients_Split[36]).Trim() + "," + (All_Ingredients_Split[37]).Trim() + "," + (All_Ingredients_Split[38]).Trim();
            }
            else if (Ingredients_Count == 40)
            {
                // From 40 pieces on, slot 13 is written. It is the highest slot any branch writes,
                // so slots 14 to 18 are empty for every count.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
                // Row 12 reads indices 36 to 38; 12 × 3 = 36.
                temp_Ingredients[12] = (All_Ingredients_Split[36]).Trim() + "," + (All_Ingredients_Split[37]).Trim() + "," + (All_Ingredients_Split[38]).Trim();
                // 40 items: item 40 (index 39) goes alone to row 13.
                temp_Ingredients[13] = (All_Ingredients_Split[39]).Trim();
            }
            else if (Ingredients_Count == 41)
            {
                // 41 = 3 × 13 + 2: fourteen rows in slots 0 to 13, slot 13 holding indices 39 and
                // 40, and slots 14 to 18 empty.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
                // Row 12 is the last full row for 41 pieces, leaving indices 39 and 40 for slot
                // 13.
                temp_Ingredients[12] = (All_Ingredients_Split[36]).Trim() + "," + (All_Ingredients_Split[37]).Trim() + "," + (All_Ingredients_Split[38]).Trim();
                // 41 items: row 13 holds items 40 and 41.
                temp_Ingredients[13] = (All_Ingredients_Split[39]).Trim() + "," + (All_Ingredients_Split[40]).Trim();
            }
            else if (Ingredients_Count == 42)
            {
                // A count of 0 and a count of 43 or more both return 19 empty slots, so Co is the
                // only way to tell them apart: Co is 0 for the first and the real piece count,
                // such as 43, for the second.
                temp_Ingredients[0] = (All_Ingredients_Split[0]).Trim() + "," + (All_Ingredients_Split[1]).Trim() + "," + (All_Ingredients_Split[2]).Trim();
                temp_Ingredients[1] = (All_Ingredients_Split[3]).Trim() + "," + (All_Ingredients_Split[4]).Trim() + "," + (All_Ingredients_Split[5]).Trim();
                temp_Ingredients[2] = (All_Ingredients_Split[6]).Trim() + "," + (All_Ingredients_Split[7]).Trim() + "," + (All_Ingredients_Split[8]).Trim();
                temp_Ingredients[3] = (All_Ingredients_Split[9]).Trim() + "," + (All_Ingredients_Split[10]).Trim() + "," + (All_Ingredients_Split[11]).Trim();
                temp_Ingredients[4] = (All_Ingredients_Split[12]).Trim() + "," + (All_Ingredients_Split[13]).Trim() + "," + (All_Ingredients_Split[14]).Trim();
                temp_Ingredients[5] = (All_Ingredients_Split[15]).Trim() + "," + (All_Ingredients_Split[16]).Trim() + "," + (All_Ingredients_Split[17]).Trim();
                temp_Ingredients[6] = (All_Ingredients_Split[18]).Trim() + "," + (All_Ingredients_Split[19]).Trim() + "," + (All_Ingredients_Split[20]).Trim();
                temp_Ingredients[7] = (All_Ingredients_Split[21]).Trim() + "," + (All_Ingredients_Split[22]).Trim() + "," + (All_Ingredients_Split[23]).Trim();
                temp_Ingredients[8] = (All_Ingredients_Split[24]).Trim() + "," + (All_Ingredients_Split[25]).Trim() + "," + (All_Ingredients_Split[26]).Trim();
                temp_Ingredients[9] = (All_Ingredients_Split[27]).Trim() + "," + (All_Ingredients_Split[28]).Trim() + "," + (All_Ingredients_Split[29]).Trim();
                temp_Ingredients[10] = (All_Ingredients_Split[30]).Trim() + "," + (All_Ingredients_Split[31]).Trim() + "," + (All_Ingredients_Split[32]).Trim();
                temp_Ingredients[11] = (All_Ingredients_Split[33]).Trim() + "," + (All_Ingredients_Split[34]).Trim() + "," + (All_Ingredients_Split[35]).Trim();
                // The next line reads index 41, the highest index any branch reads; it exists
                // because this branch runs only when the split gave exactly 42 pieces.
                temp_Ingredients[12] = (All_Ingredients_Split[36]).Trim() + "," + (All_Ingredients_Split[37]).Trim() + "," + (All_Ingredients_Split[38]).Trim();
                // 42 items fill fourteen full rows, slots 0 to 13. This is the largest count with
                // a branch. Any count above it falls through and leaves every slot empty.
                temp_Ingredients[13] = (All_Ingredients_Split[39]).Trim() + "," + (All_Ingredients_Split[40]).Trim() + "," + (All_Ingredients_Split[41]).Trim();
            }

            // The caller always gets a 19-slot array, whatever the count was.
            return (temp_Ingredients);

        }
        /// <summary>
        /// Copies rows in order into an array twice the input's length. A row holding '*' is split
        /// into two rows: the text before the star, then the star and everything after it. For
        /// example, "salt,sugar *contains nuts" becomes "salt,sugar" and "*contains nuts". Each
        /// input row takes one or two slots, and every slot not written stays an empty string.
        /// </summary>
        public string[] Ingredients_Arrange(String[] Input)//make it start with *
        {
            //temp list
            string[] temp_Ingredients = Enumerable.Repeat("", Input.Length * 2).ToArray();
            //counter
            int x = 0;

            // x is the next free output slot. It moves by one for a plain row and by two for a
            // starred row, so the output can be longer than the input.
            for (int j = 0; j < Input.Length; j++)
            {
                //Is The row value already contani *
                if (!(Input[j].Contains('*')))
                {//if not adding the line in temp_Ingredients
                    // A row with no star is copied unchanged, including empty rows such as the
                    // unused slots from Ingredients_Split.
                    temp_Ingredients[x] = (Input[j]);
                    // Both tests look at the same row, and the second does not depend on x, so
                    // exactly one of them runs for each row even though it is not an else. x
                    // cannot run past the array: before row j, x is at most 2j, so even a starred
                    // row writes no higher than slot 2j + 1, below 2 × Input.Length. An empty
                    // Input gives an empty result without entering the loop. A null Input throws
                    // at Input.Length, and a null row throws as soon as it is tested for '*'.
                    x += 1;
                }

                //if yes <row value contain '*'>
                if ((Input[j].Contains('*')))
                {
                    //add the value of row in temp_Ingredients[] <row 'without star part'>
                    temp_Ingredients[x] = (Input[j].Substring(0, (Input[j].ToString().IndexOf('*')))).TrimEnd();
                    //add the star part of row in temp_Ingredients[]
                    temp_Ingredients[x + 1] = (Input[j].Substring((Input[j].ToString().IndexOf('*')), Input[j].ToString().Length - (Input[j].ToString().IndexOf('*'))));
                    //double x especially we change two rows instead one!
                    x += 2;
                }

            }
            // Rows split at their first '*': "a*b*c" gives "a" and "*b*c", so later stars stay
            // inside the note. A row that begins with '*' gives an empty slot and then the whole
            // row. Only the part before the star has trailing spaces trimmed, so "salt *nuts"
            // gives "salt" and "*nuts". A note taken from Split's rows can carry later pieces with
            // it: the row "salt,sugar *contains nuts,oil" gives "salt,sugar" and then "*contains
            // nuts,oil".
            return temp_Ingredients;


            }
    }
}
