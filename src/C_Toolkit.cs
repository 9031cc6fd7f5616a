/*
 * General helpers for paths, string arrays, rich text boxes, character counting, combo-box filling
 * and splitting on a multi-character delimiter. CountChar hands each scan to the private
 * CharCount. SplitMultiple grows its result one element at a time through AddStringToArray. The
 * WinForms helpers change the controls passed in directly.
 */
using System.Windows.Forms;

namespace elmenix
{
    public class C_Toolkit
    {

        /// <summary>
        /// Returns the passed path value with a single trailing backslash.
        /// </summary>
        public string AddBackslash(string path)
        {

            // Path must be non-empty, since Substring at Length - 1 needs at least one character.
            if (path.Substring(path.Length - 1, 1) == "\\") return path;

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(path);

            stringBuilder.Append("\\");

            return stringBuilder.ToString();

        }

        /// <summary>
        /// Adds an element to the end of an array of strings
        /// </summary>
        public void AddStringToArray(ref string[] stringArray, string newElement)
        {

            // GetUpperBound(0) + 2 equals the current length + 1: an empty array (upper bound -1)
            // becomes length 1. The array must be non-null, and each call reallocates it.
            System.Array.Resize(ref stringArray, stringArray.GetUpperBound(0) + 2);

            stringArray[stringArray.GetUpperBound(0)] = newElement;

        }

        /// <summary>
        /// Appends the contents of the AppendRTB to the end of the ParentRTB.
        /// </summary>
        public RichTextBox AppendRTF(RichTextBox ParentRTB, RichTextBox AppendRTB)
        {

            // Placing an empty selection at the end of the parent's text makes the SelectedRtf
            // assignment below insert rather than replace, keeping the appended content's
            // formatting.
            ParentRTB.SelectionStart = ParentRTB.Text.Length;

            ParentRTB.SelectionLength = 0;

            AppendRTB.SelectAll();

            ParentRTB.SelectedRtf = AppendRTB.SelectedRtf;

            // Clears the selection made in the source box. The parent box passed in is returned,
            // not a copy.
            AppendRTB.DeselectAll();

            return ParentRTB;

        }

        public int CountChar(string evalString, string targetChar, bool caseSensitive = false)
        {

            int iReturn = 0;

            if (caseSensitive == false)
            {

                // Case-insensitive counting adds uppercase matches to lowercase matches: "aAb"
                // with target "a" gives 1 + 1 = 2.
                iReturn = CharCount(evalString, targetChar.ToUpper());

                // Asc compares the first character's code, so for a target with no case, such as
                // "5", the second count is skipped and matches are not counted twice.
                if (Microsoft.VisualBasic.Strings.Asc(targetChar.ToLower()) != Microsoft.VisualBasic.Strings.Asc(targetChar.ToUpper())) iReturn += CharCount(evalString, targetChar.ToLower());

            }
            else if (caseSensitive == true)
            {

                iReturn = CharCount(evalString, targetChar);

            }

            return iReturn;

        }

        private int CharCount(string evalString, string targetChar)
        {

            int iReturn = 0;

            int iStart = -1;

            while (true)
            {

                // Each search restarts one character after the last match, so overlapping matches
                // count: "aaa" with "aa" gives 2.
                iStart = evalString.IndexOf(targetChar, iStart + 1);

                if (iStart < 0) break;

                iReturn += 1;

            }

            return iReturn;

        }

        /// <summary>
        /// Fills a ComboBox (Control) with a range of numbers.  Can specify a step value.  Can create ordinal numbers (1st, 2nd, 3rd, etc).
        /// </summary>
        public void FillNumericComboBox(ref ComboBox comboBox, int startNumber, int endNumber, int stepValue = 1,
                                        bool ordinalNumbers = false, bool reselect = true)
        {

            // The old index is read before Clear so it can be restored once the list is rebuilt.
            int iSelectedIndex = comboBox.SelectedIndex;

            comboBox.BeginUpdate();

            comboBox.Items.Clear();

            // The list stays empty when endNumber is below startNumber or the step is zero. For
            // example, 0 to 10 with step 5 adds "0", "5" and "10".
            if (endNumber >= startNumber && stepValue != 0)
            {

                if (ordinalNumbers == false)
                {

                    for (int index = startNumber; stepValue > 0 ? index <= endNumber : index >= endNumber; index += stepValue)
                    {

                        comboBox.Items.Add(index.ToString());

                    }

                }
                else if (ordinalNumbers == true)
                {

                    _2gs_datewizard.C_DateFunctions DateFunctions = new _2gs_datewizard.C_DateFunctions();

                    for (int index = startNumber; stepValue > 0 ? index <= endNumber : index >= endNumber; index += stepValue)
                    {

                        comboBox.Items.Add(DateFunctions.OrdinalNumber(index));

                    }

                }

            }

            if (comboBox.Items.Count > 0)
            {

                // Selects the first item by default. With reselect, the earlier index is restored
                // only if it still fits in the new list.
                comboBox.SelectedIndex = 0;

                if (reselect)
                {

                    if (iSelectedIndex >= 0)
                    {

                        if (iSelectedIndex <= comboBox.Items.Count - 1) comboBox.SelectedIndex = iSelectedIndex;

                    }

                }
            }

            // Pairs with BeginUpdate so the control redraws once after the whole fill.
            comboBox.EndUpdate();

        }

        public string[] SplitMultiple(string fullString, string splitChar)
        {

            string[] ReturnStringArray = new string[0];

            // Null or empty input returns an empty array, not an array holding one empty string.
            if (fullString == null || fullString.Length < 1) return ReturnStringArray;

            // Input shorter than the delimiter also returns an empty array.
            if (fullString.Length < splitChar.Length) return ReturnStringArray;

            int iLastIndex = 0;

            bool bSplit = false;

            for (int index = 0; index <= fullString.Length - splitChar.Length; index++)
            {

                if (fullString.Substring(index, splitChar.Length) == splitChar)
                {

                    string sSplit;

                    if (index == 0)
                    {

                        sSplit = "";

                    }
                    else if (!bSplit)
                    {

                        sSplit = fullString.Substring(0, index);

                    }
                    else
                    {

                        // Takes the text between the end of the previous delimiter and this match.
                        // For "a||b||" split on "||", matches at 1 and 4 give "a", then the one
                        // character from 3, "b".
                        sSplit = fullString.Substring(iLastIndex + splitChar.Length, index - iLastIndex - splitChar.Length);

                    }

                    AddStringToArray(ref ReturnStringArray, sSplit);

                    iLastIndex = index;

                    bSplit = true;

                    // Skips past the match, so overlapping matches are not counted twice.
                    index += splitChar.Length - 1;

                }

            }

            if (bSplit)
            {

                // A trailing delimiter adds a final empty element, so "a||b||" yields {"a", "b",
                // ""}.
                if (iLastIndex + splitChar.Length == fullString.Length)
                {

                    AddStringToArray(ref ReturnStringArray, "");

                }
                else
                {

                    AddStringToArray(ref ReturnStringArray, fullString.Substring(iLastIndex + splitChar.Length));

                }

            }
            else
            {

                // With no delimiter found, the whole string is the only element.
                AddStringToArray(ref ReturnStringArray, fullString);

            }

            return ReturnStringArray;

        }

    }
}
