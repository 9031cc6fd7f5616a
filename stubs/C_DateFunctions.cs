// Stand-in for the date library _2gs_datewizard, which no registry serves: only the member that
// elmenix calls, OrdinalNumber, written from its caller in C_Toolkit.FillNumericComboBox.
namespace _2gs_datewizard
{
    public class C_DateFunctions
    {

        /// <summary>
        /// Returns the English ordinal of a number, e.g. 1st, 2nd, 3rd, 4th, 11th, 21st.
        /// </summary>
        public string OrdinalNumber(int number)
        {

            int iLastTwo = System.Math.Abs(number) % 100;

            string sSuffix = "th";

            // 11, 12 and 13 (and 111, 112, 113, ...) take "th" whatever their last digit.
            if (iLastTwo < 11 || iLastTwo > 13)
            {

                if (iLastTwo % 10 == 1) sSuffix = "st";
                else if (iLastTwo % 10 == 2) sSuffix = "nd";
                else if (iLastTwo % 10 == 3) sSuffix = "rd";

            }

            return number.ToString() + sSuffix;

        }

    }
}
