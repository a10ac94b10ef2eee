/*
 * Breaks one line of text into up to 19 short pieces, stored in reading order in a fixed 19-slot
 * string array. The text is trimmed and split on spaces, and the word count picks one of three
 * ways to fill the slots. A single word is cut into fixed-size character chunks. Two to six words
 * are joined greedily left to right, two at a time, but only while the joined text stays within 13
 * characters. Seven to 28 words are paired two by two with no length check, and any longer text
 * takes the default loop.
 */
using System;

namespace Scales_Cloud
{
    partial class Import
    {

        /// <summary>
        /// Returns a 19-slot array in reading order. Filled lines come first and every unused slot
        /// stays an empty string, so callers can treat an empty slot as the end of the text. Empty
        /// or whitespace-only input has no words and returns all 19 slots empty. Input with more
        /// than 28 words is paired two by two, and the last slot takes any words left over.
        /// </summary>
        public string[] Gourmet_Ingrd(string Input)
        {
            // Input must not be null, because calling Trim on null throws NullReferenceException.
            // The trim also removes leading and trailing tabs and newlines, not only spaces,
            // before the split.
            Input = Input.Trim();
            // Only the space character separates words. A tab or newline inside the text stays
            // part of the word next to it.
            string[] Splitter2 = { " " };
            // RemoveEmptyEntries collapses runs of spaces, so "sea  salt" with two spaces still
            // gives exactly two words, and the later joins always put back a single space.
            var Split2 = Input.Split(Splitter2, StringSplitOptions.RemoveEmptyEntries);
            // The array is fixed at 19 entries. The widest numbered case below, 28 words, fills
            // slots 0 to 13. Longer text falls to the default case and can use all 19 slots.
            string[] Gourment_Ingrd = {"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                                       "", ""};
            // The word count alone picks the case below. Zero words, from empty or all-space
            // input, matches no numbered case and reaches the default loop, which then does
            // nothing.
            int Split_Len = Split2.Length;
            // Cases 1 to 6 measure lengths against 13 characters. Cases 7 to 28 join pairs
            // blindly. Every other count, including 0 and anything above 28, goes to default.
            switch (Split_Len)
            {
                // A single word is never joined to anything, so it is the only case that cuts
                // inside a word to keep its first pieces short.
                case 1:
                    // 13 characters is the upper bound for a word kept whole. A 13-letter word
                    // fills slot 0 exactly, and a 14-letter word goes to the chunking branch
                    // below.
                    if (Split2[0].Trim().Length <= 13) { Gourment_Ingrd[0] = Split2[0].Trim(); }

                    // A long word is cut into a 12-character first chunk, then 13-character
                    // chunks, with the final slot holding whatever is left. For example,
                    // "Worcestershire" (14 letters) becomes "Worcestershi" and "re".
                    if (Split2[0].Trim().Length > 13)
                    {
                        // The first chunk takes characters 0 to 11, so slot 0 holds one character
                        // fewer than the 13 the later chunks allow.
                        Gourment_Ingrd[0] = Split2[0].Trim().Substring(0, 12);
                        // The remainder starts at index 12. For a 20-character word it is 8
                        // characters long, so it fits and becomes slot 1, leaving slots 2 onward
                        // empty.
                        if (Split2[0].Trim().Substring(12, Split2[0].Length - 12).Length <= 13) { Gourment_Ingrd[1] = Split2[0].Trim().Substring(12, Split2[0].Length - 12); }

                        // This runs only when the remainder from index 12 is 14 characters or
                        // more, so the word is at least 26 characters long.
                        if (Split2[0].Trim().Substring(12, Split2[0].Length - 12).Length > 13)
                        {
                            // Slot 1 takes characters 12 to 24, exactly 13 of them, and the next
                            // cut starts at index 25.
                            Gourment_Ingrd[1] = Split2[0].Trim().Substring(12, 13);
                            // For a 30-character word the text from index 25 is 5 characters,
                            // which fits and becomes slot 2.
                            if (Split2[0].Trim().Substring(25, Split2[0].Length - 25).Length <= 13) { Gourment_Ingrd[2] = Split2[0].Trim().Substring(25, Split2[0].Length - 25); }
                            // Reached when the word is 39 characters or longer, so it needs a
                            // fourth slot.
                            if (Split2[0].Trim().Substring(25, Split2[0].Length - 25).Length > 13)
                            {
                                // Slot 2 takes characters 25 to 37, and the next cut starts at
                                // index 38.
                                Gourment_Ingrd[2] = Split2[0].Trim().Substring(25, 13);
                                // Slot 3 takes everything from index 38 with no length cap. A
                                // 60-character word leaves 22 characters here, and no fifth slot
                                // is ever used in this case.
                                Gourment_Ingrd[3] = Split2[0].Trim().Substring(38, Split2[0].Length - 38);
                            }
                        }
                    }
                    // Slots 4 to 18 stay empty for a single word whatever its length.
                    break;
                // From here through case 6, words are never cut. A word longer than 13 characters
                // sits whole in its own slot.
                case 2:
                    // The measured length includes the joining space. "olive oil" is 5 + 1 + 3 =
                    // 9, so both words share slot 0.
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length <= 13)
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                    }
                    else
                    {
                        // When the pair is too long each word gets its own slot, even if one of
                        // them is itself over 13 characters.
                        Gourment_Ingrd[0] = Split2[0].Trim();
                        Gourment_Ingrd[1] = Split2[1].Trim();
                    }
                    break;
                // Three words follow the greedy rule. Try the current word with the next one; if
                // the pair fits, place it and skip two words, otherwise place the word alone and
                // move on by one.
                case 3:
                    // "sea salt flakes": "sea salt" is 8 characters, so it fills slot 0 and
                    // "flakes" goes to slot 1.
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length <= 13)
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        // After a pair is placed only one word is left, so it takes the next slot
                        // alone without any length test.
                        Gourment_Ingrd[1] = Split2[2].Trim();
                    }

                    // This test is the exact opposite of the one above, so only one of the two
                    // blocks runs.
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length > 13)
                    {
                        // The first word stands alone, and the scan moves on to try the second
                        // word with the third.
                        Gourment_Ingrd[0] = Split2[0].Trim();
                        // "unsalted butter cubes": "unsalted butter" is 15 characters, so slot 0
                        // is "unsalted", and "butter cubes" (12) fits in slot 1. If the second
                        // pair is too long as well, the three words fill slots 0 to 2 one by one.
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length <= 13) { Gourment_Ingrd[1] = Split2[1].Trim() + " " + Split2[2].Trim(); }
                        else { Gourment_Ingrd[1] = Split2[1].Trim(); Gourment_Ingrd[2] = Split2[2].Trim(); }

                    }
                    break;
                // Four words produce two to four filled slots, depending on which neighbouring
                // pairs fit in 13 characters.
                case 4:
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length <= 13)
                    {
                        // "olive oil extra virgin": "olive oil" (9) fills slot 0, and "extra
                        // virgin" (12) is then tested for slot 1.
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length <= 13) { Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim(); }
                        // The second pair does not fit, so words 2 and 3 take slots 1 and 2 on
                        // their own.
                        if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length > 13) { Gourment_Ingrd[1] = Split2[2].Trim(); Gourment_Ingrd[2] = Split2[3].Trim(); }
                    }

                    // Word 0 stands alone, and the scan continues with word 1.
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length > 13)
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim();
                        // Slot 1 gets word 1 here as a starting value. Both branches below set
                        // slot 1 again, so this line never decides the result on its own.
                        Gourment_Ingrd[1] = Split2[1].Trim();
                        // When words 1 and 2 fit together, word 3 is the only word left and takes
                        // slot 2 alone.
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length <= 13)
                        {
                            Gourment_Ingrd[1] = Split2[1].Trim() + " " + Split2[2].Trim();
                            Gourment_Ingrd[2] = Split2[3].Trim();
                        }
                        // Word 1 also stands alone, and the last two words are tried together for
                        // slot 2.
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length > 13)
                        {
                            Gourment_Ingrd[1] = Split2[1].Trim();
                            if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length <= 13)
                            { Gourment_Ingrd[2] = Split2[2].Trim() + " " + Split2[3].Trim(); }
                            else { Gourment_Ingrd[2] = Split2[2].Trim(); Gourment_Ingrd[3] = Split2[3].Trim(); }

                        };

                    }
                    break;
                // Five words use the same greedy pairing, spelled out for each path, and fill from
                // three slots (pair, pair, single) to five slots (no pair fits).
                case 5:
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length <= 13)
                    {
                        // With the first pair placed, the scan starts again at word 2.
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length <= 13)
                        {
                            Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                            // Two pairs used four words, so word 4 is left alone in slot 2, and
                            // the result is three slots.
                            Gourment_Ingrd[2] = Split2[4].Trim();
                        }
                        if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length > 13)
                        {
                            // Word 2 could not join word 3, so it stands alone and word 3 is tried
                            // with word 4.
                            Gourment_Ingrd[1] = Split2[2].Trim();
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length <= 13)
                            { Gourment_Ingrd[2] = Split2[3].Trim() + " " + Split2[4].Trim(); }

                            // Neither pair fits, so words 3 and 4 fill slots 2 and 3 one by one.
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length > 13) { Gourment_Ingrd[2] = Split2[3].Trim(); Gourment_Ingrd[3] = Split2[4].Trim(); }

                        }

                    }

                    // Word 0 stands alone, and the scan restarts with word 1. The same building
                    // blocks as above apply, shifted one slot later.
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length > 13)
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim();
                        // A starting value for slot 1. Both of the tests that follow overwrite it.
                        Gourment_Ingrd[1] = Split2[1].Trim();
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length <= 13)
                        {
                            Gourment_Ingrd[1] = Split2[1].Trim() + " " + Split2[2].Trim();
                            // Once words 1 and 2 are paired, the last two words, 3 and 4, are
                            // tried as one final pair.
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length <= 13) { Gourment_Ingrd[2] = Split2[3].Trim() + " " + Split2[4].Trim(); }
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length > 13)
                            {
                                Gourment_Ingrd[2] = Split2[3].Trim(); Gourment_Ingrd[3] = Split2[4].Trim();
                            }
                        }
                        // Words 0 and 1 are both alone, and the scan continues with word 2.
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length > 13)
                        {
                            Gourment_Ingrd[1] = Split2[1].Trim();
                            if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length <= 13)
                            {
                                Gourment_Ingrd[2] = Split2[2].Trim() + " " + Split2[3].Trim();
                                // Words 2 and 3 were paired, so word 4 is the last one left and
                                // takes slot 3.
                                Gourment_Ingrd[3] = Split2[4].Trim();
                            }
                            // Word 2 also stands alone, so only words 3 and 4 remain to be tried.
                            if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length > 13)
                            {
                                Gourment_Ingrd[2] = Split2[2].Trim();
                                if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length <= 13)
                                { Gourment_Ingrd[3] = Split2[3].Trim() + " " + Split2[4].Trim(); }
                                else { Gourment_Ingrd[3] = Split2[3].Trim(); Gourment_Ingrd[4] = Split2[4].Trim(); }
                            }
                        }

                    }
                    break;
                // Six words follow the same greedy pairing. Three pairs give three slots, and no
                // fitting pair gives six slots, 0 to 5, which is the most any case up to 6 fills.
                case 6:
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length <= 13)
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        // With words 0 and 1 paired, the scan starts again at word 2.
                        if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length <= 13)
                        {
                            Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                            // All three pairs fit, so the six words fill slots 0 to 2 only.
                            if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length <= 13) { Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim(); }
                            if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length > 13)
                            {
                                Gourment_Ingrd[2] = Split2[4].Trim();
                                // The final pair is too long, so words 4 and 5 take separate slots
                                // 2 and 3.
                                Gourment_Ingrd[3] = Split2[5].Trim();
                            }

                        }
                        // Word 2 stands alone in slot 1, and the scan moves to word 3.
                        if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length > 13)
                        {
                            Gourment_Ingrd[1] = Split2[2].Trim();
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length <= 13)
                            {
                                Gourment_Ingrd[2] = Split2[3].Trim() + " " + Split2[4].Trim();
                                // Words 3 and 4 were paired, so word 5 is left alone and takes
                                // slot 3.
                                Gourment_Ingrd[3] = Split2[5].Trim();
                            }
                            // Word 3 also stands alone, so only words 4 and 5 remain to be tried.
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length > 13)
                            {
                                Gourment_Ingrd[2] = Split2[3].Trim();
                                if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length <= 13) { Gourment_Ingrd[3] = Split2[4].Trim() + " " + Split2[5].Trim(); }


                                if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length > 13)
                                {
                                    Gourment_Ingrd[3] = Split2[4].Trim();
                                    // In this path only the first pair fit, giving five slots, 0
                                    // to 4.
                                    Gourment_Ingrd[4] = Split2[5].Trim();
                                }
                            }
                        }

                    }

                    // Word 0 stands alone, and every slot index in this branch comes one later
                    // than in the matching path of the branch above.
                    if ((Split2[0].Trim() + " " + Split2[1].Trim()).Length > 13)
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim();
                        // A starting value for slot 1. Both branches that follow set it again.
                        Gourment_Ingrd[1] = Split2[1].Trim();
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length <= 13)
                        {
                            Gourment_Ingrd[1] = Split2[1].Trim() + " " + Split2[2].Trim();
                            // After words 1 and 2 are paired, the scan tries words 3 and 4.
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length <= 13)
                            {
                                Gourment_Ingrd[2] = Split2[3].Trim() + " " + Split2[4].Trim();
                                // Words 3 and 4 were paired, so word 5 takes slot 3 alone.
                                Gourment_Ingrd[3] = Split2[5].Trim();
                            }
                            if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length > 13)
                            {
                                // Word 3 stands alone, so the last two words are tried for slot 3.
                                Gourment_Ingrd[2] = Split2[3].Trim();
                                if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length <= 13) { Gourment_Ingrd[3] = Split2[4].Trim() + " " + Split2[5].Trim(); }


                                if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length > 13)
                                {
                                    Gourment_Ingrd[3] = Split2[4].Trim();
                                    Gourment_Ingrd[4] = Split2[5].Trim();
                                }
                            }
                        }

                        // Words 0 and 1 both stand alone, and the scan continues with word 2.
                        if ((Split2[1].Trim() + " " + Split2[2].Trim()).Length > 13)
                        {
                            Gourment_Ingrd[1] = Split2[1].Trim();
                            if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length <= 13)
                            {
                                // Once words 2 and 3 are paired, the scan jumps to the last two
                                // words, 4 and 5.
                                Gourment_Ingrd[2] = Split2[2].Trim() + " " + Split2[3].Trim();
                                if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length <= 13)
                                { Gourment_Ingrd[3] = Split2[4].Trim() + " " + Split2[5].Trim(); }


                                if ((Split2[4].Trim() + " " + Split2[5].Trim()).Length > 13)
                                {
                                    Gourment_Ingrd[3] = Split2[4].Trim();
                                    // The final pair is too long, so words 4 and 5 fill slots 3
                                    // and 4 one by one.
                                    Gourment_Ingrd[4] = Split2[5].Trim();
                                }

                            }
                            if ((Split2[2].Trim() + " " + Split2[3].Trim()).Length > 13)
                            {
                                // Word 2 stands alone as well, so three words are still left: 3, 4
                                // and 5.
                                Gourment_Ingrd[2] = Split2[2].Trim();
                                if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length <= 13)
                                {
                                    Gourment_Ingrd[3] = Split2[3].Trim() + " " + Split2[4].Trim();
                                    // Words 3 and 4 were paired, so word 5 is left alone in slot
                                    // 4.
                                    Gourment_Ingrd[4] = Split2[5].Trim();
                                }
                                if ((Split2[3].Trim() + " " + Split2[4].Trim()).Length > 13)
                                {
                                    // Word 3 stands alone, so only words 4 and 5 remain.
                                    Gourment_Ingrd[3] = Split2[3].Trim();
                                    // The condition writes the joined pair into slot 4 before
                                    // measuring it. When the pair fits, the branch stores the same
                                    // text again. When it does not fit, the else branch replaces
                                    // slot 4 with word 4 alone and puts word 5 in slot 5, the
                                    // sixth slot and the deepest one any case up to 6 reaches.
                                    if ((Gourment_Ingrd[4] = Split2[4].Trim() + " " + Split2[5].Trim()).Length <= 13) { Gourment_Ingrd[4] = Split2[4].Trim() + " " + Split2[5].Trim(); }
                                    else { Gourment_Ingrd[4] = Split2[4].Trim(); Gourment_Ingrd[5] = Split2[5].Trim(); }

                                }
                            }
                        }
                    }
                    break;
                // From seven words on, no lengths are measured: words are paired strictly two by
                // two, so a slot may be longer than 13 characters.
                case 7:
                    {
                        // Slot k holds words 2k and 2k + 1, joined by a single space.
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        // An odd count leaves the last word without a partner, so it takes the
                        // next slot alone. Seven words fill slots 0 to 3.
                        Gourment_Ingrd[3] = Split2[6].Trim();
                    }
                    break;
                case 8:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        // An even count leaves no single word, so eight words fill exactly four
                        // slots, 0 to 3.
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                    }
                    break;
                case 9:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        // Every odd count from 7 to 27 ends this way, with its last word alone in
                        // slot (n - 1) / 2.
                        Gourment_Ingrd[4] = Split2[8].Trim();
                    }
                    break;
                case 10:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                    }
                    break;
                case 11:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim();
                    }
                    break;
                case 12:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                    }
                    break;
                case 13:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim();
                    }
                    break;
                case 14:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                    }
                    break;
                case 15:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim();
                    }
                    break;
                case 16:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                    }
                    break;
                case 17:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim();
                    }
                    break;
                case 18:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                    }
                    break;
                case 19:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        // Nineteen words give nine pairs and a single word, so slots 0 to 9 are
                        // filled.
                        Gourment_Ingrd[9] = Split2[18].Trim();
                    }
                    break;
                case 20:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                    }
                    break;
                case 21:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim();
                    }
                    break;
                case 22:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        // Twenty-two words fill slots 0 to 10 with full pairs only.
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                    }
                    break;
                case 23:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                        Gourment_Ingrd[11] = Split2[22].Trim();
                    }
                    break;
                case 24:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                        Gourment_Ingrd[11] = Split2[22].Trim() + " " + Split2[23].Trim();
                    }
                    break;
                case 25:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                        Gourment_Ingrd[11] = Split2[22].Trim() + " " + Split2[23].Trim();
                        Gourment_Ingrd[12] = Split2[24].Trim();
                    }
                    break;

                case 26:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                        Gourment_Ingrd[11] = Split2[22].Trim() + " " + Split2[23].Trim();
                        Gourment_Ingrd[12] = Split2[24].Trim() + " " + Split2[25].Trim();
                    }
                    break;
                case 27:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                        Gourment_Ingrd[11] = Split2[22].Trim() + " " + Split2[23].Trim();
                        Gourment_Ingrd[12] = Split2[24].Trim() + " " + Split2[25].Trim();
                        // Twenty-seven words end with word 26 alone in slot 13.
                        Gourment_Ingrd[13] = Split2[26].Trim();
                    }
                    break;
                case 28:
                    {
                        Gourment_Ingrd[0] = Split2[0].Trim() + " " + Split2[1].Trim();
                        Gourment_Ingrd[1] = Split2[2].Trim() + " " + Split2[3].Trim();
                        Gourment_Ingrd[2] = Split2[4].Trim() + " " + Split2[5].Trim();
                        Gourment_Ingrd[3] = Split2[6].Trim() + " " + Split2[7].Trim();
                        Gourment_Ingrd[4] = Split2[8].Trim() + " " + Split2[9].Trim();
                        Gourment_Ingrd[5] = Split2[10].Trim() + " " + Split2[11].Trim();
                        Gourment_Ingrd[6] = Split2[12].Trim() + " " + Split2[13].Trim();
                        Gourment_Ingrd[7] = Split2[14].Trim() + " " + Split2[15].Trim();
                        Gourment_Ingrd[8] = Split2[16].Trim() + " " + Split2[17].Trim();
                        Gourment_Ingrd[9] = Split2[18].Trim() + " " + Split2[19].Trim();
                        Gourment_Ingrd[10] = Split2[20].Trim() + " " + Split2[21].Trim();
                        Gourment_Ingrd[11] = Split2[22].Trim() + " " + Split2[23].Trim();
                        Gourment_Ingrd[12] = Split2[24].Trim() + " " + Split2[25].Trim();
                        // Twenty-eight words is the largest numbered case. Its last pair, words 26
                        // and 27, fills slot 13, so slots 14 to 18 stay empty.
                        Gourment_Ingrd[13] = Split2[26].Trim() + " " + Split2[27].Trim();
                  
                    }
                    break;

                // Reached for zero words and for more than 28 words.
                default:
                    // For zero words the loop body never runs, and the array is returned exactly
                    // as it was created.
                    for (int i = 0; i < Split_Len; i++)
                    {
                        // Integer division pairs words 2k and 2k + 1 into slot k. Math.Min caps
                        // the slot at 18, the last index, so with 40 words, words 0 to 35 fill
                        // slots 0 to 17 in pairs and words 36 to 39 all go into slot 18.
                        int Slot = Math.Min(i / 2, Gourment_Ingrd.Length - 1);
                        // An empty slot takes the word as it is. A slot that already has text gets
                        // a space and then the word, so the first word of a slot never has a
                        // leading space.
                        Gourment_Ingrd[Slot] = Gourment_Ingrd[Slot] == "" ? Split2[i].Trim() : Gourment_Ingrd[Slot] + " " + Split2[i].Trim();
                    }
                    break;

            }

            // The caller gets the array itself. A slot that was never written holds the empty
            // string it started with.
            return Gourment_Ingrd;

        }
    }
}
