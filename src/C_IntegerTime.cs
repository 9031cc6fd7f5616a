/*
 * Stores a time of day as an hhmm integer, such as 1345 for 1:45 PM, and derives 12-hour display
 * parts from it. Both constructors and the Time setter pass every value through ValidateTime, the
 * only code that writes the fields, so Minute, Hour, InAM and TwelveHourTime always read a value
 * from 1 to 2400. TwelveHourTime builds its text from Hour, Minute and InAM.
 */
namespace elmenix
{
    public class C_IntegerTime
    {

        #region " Private Class Settings - _integerTime / _validTime "

        /// <summary>
        /// Hours times 100 plus minutes; 2400 stands for midnight.
        /// </summary>
        private int _integerTime;

        private bool _validTime;

        #endregion

        #region " Public Class Constructors - New() - New(Time) "

        public C_IntegerTime()
        {

            // -1 is out of range, so a new default object holds 1 (12:01 AM) with _validTime
            // false.
            ValidateTime(-1);

        }

        public C_IntegerTime(int integerTime)
        {

            ValidateTime(integerTime);

        }

        #endregion

        #region " Public Class Properties - Time / InAM / Hour / Minute / TwelveHourTime "

        public int Time
        {

            get
            {

                return _integerTime;

            }

            set
            {

                // An out-of-range assignment does not throw: setting 2500 and reading Time back
                // gives 1.
                ValidateTime(value);

            }

        }

        public bool InAM
        {

            get
            {

                // Times before 1200 and midnight (2400) are AM; noon (1200) and later are PM.
                if (_integerTime < 1200 || _integerTime == 2400) return true;

                return false;

            }

        }

        public int Minute
        {

            get
            {

                // Takes the last two digits: 1345 % 100 = 45, and 2400 gives 0.
                return _integerTime % 100;

            }

        }

        public int Hour
        {

            get
            {

                // Integer division drops the minutes: 1345 / 100 = 13, then 13 - 12 = 1. Hour 0
                // is shown as 12, so 0030 gives hour 12.
                int iHour = _integerTime / 100;

                if (iHour > 12) iHour -= 12;

                if (iHour == 0) iHour = 12;

                return iHour;

            }

        }

        public string TwelveHourTime
        {

            get
            {

                // Worked cases: 1305 gives "1:05 PM", and 2400 gives hour 12, minute 0 and InAM
                // true, so "12:00 AM".
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

                stringBuilder.Append(Hour.ToString());

                stringBuilder.Append(":");

                // The "00" format pads to two digits, so minute 5 prints as "05".
                stringBuilder.Append(Minute.ToString("00"));

                stringBuilder.Append(" ");

                if (!InAM)
                {

                    stringBuilder.Append("PM");

                }
                else if (InAM == true)
                {

                    stringBuilder.Append("AM");

                }

                return stringBuilder.ToString();

            }

        }

        #endregion

        #region " Private Class Method - ValidateTime() "

        /// <summary>
        /// Validates an integer time value (hhmm)
        /// </summary>
        private void ValidateTime(int testTime)
        {

            // Only the whole number's range is tested here.
            if (testTime >= 1 && testTime <= 2400)
            {

                _integerTime = testTime;

                _validTime = true;

            }
            else
            {

                // Out-of-range input falls back to 1 (12:01 AM) rather than keeping the previous
                // value.
                _integerTime = 1;

                _validTime = false;

            }

        }

        #endregion

    }
}
