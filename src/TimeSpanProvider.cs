/*
 * Each provider fixes one unit for the update interval: its inclusive range of allowed counts, the
 * conversion of a count into a TimeSpan, and the Russian unit name that agrees with the count.
 * RequestsTimeoutPage holds one at a time and swaps it when the user changes the unit. Because of
 * these ranges, 60 minutes becomes 01:00:00 and 24 hours becomes 1.00:00:00, which that page reads
 * back as 1 hour and 1 day.
 */
using System;

namespace Monitor
    {
    interface ITimeSpanProvider
        {
        /// <summary>
        /// Возвращает имя единиц в зависимости от значиения value
        /// </summary>
        string GetNameByValue(int value);
        /// <summary>
        /// Возвращает соотвествует ли валеу допустимому
        /// </summary>
        bool IsValidValue(int value);
        /// <summary>
        /// Возвращает TimeSpan di значиения value
        /// </summary>
        TimeSpan Value(int value);
        /// <summary>
        /// Минимальное значение
        /// </summary>
        int MinValue { get; }
        /// <summary>
        /// Максмальное значение
        /// </summary>
        int MaxValue { get; }
        }

    class MinutesSpanProvider : ITimeSpanProvider
        {
        #region ITimeSpanProvider Members

        public string GetNameByValue(int value)
            {
            // Only the last digit decides: 31 gives "Минута", 33 gives "Минуты", and 35 or 40
            // gives "Минут". The counts 11–14, whose forms would differ, lie outside the 30–60
            // range.
            int lastDigit = value % 10;
            if (lastDigit == 1)
                return "Минута";
            if (lastDigit > 1 && lastDigit < 5)
                return "Минуты";
            return "Минут";
            }
        public bool IsValidValue(int value)
            {
            // Both bounds are inclusive, so 30 and 60 pass while 29 and 61 fail.
            if (value <= MaxValue && value >= MinValue)
                return true;

            return false;
            }
        public TimeSpan Value(int value)
            {
            // The arguments are days, hours, minutes and seconds, so 45 gives 00:45:00.
            return new TimeSpan(0, 0, value, 0);
            }
        public int MinValue
            {
            get { return 30; }
            }

        public int MaxValue
            {
            get { return 60; }
            }       
        #endregion
        }

    class HoursSpanProvider : ITimeSpanProvider
        {
        #region ITimeSpanProvider Members

        public string GetNameByValue(int value)
            {
            int tens = value / 10;
            int lastDigit = value % 10;

            // Counts from 10 to 19 all take "Часов"; otherwise the last digit decides, e.g. 21
            // gives "Час", 22 gives "Часа" and 5 gives "Часов".
            if (tens != 1)
                {
                if (lastDigit == 1)
                    return "Час";
                if (lastDigit > 1 && lastDigit < 5)
                    return "Часа";
                }
            return "Часов";
           
            }
        public bool IsValidValue(int value)
            {
            if (value >= MinValue && value <= MaxValue)
                return true;
            return false;
            }
        public TimeSpan Value(int value)
            {
            // The maximum, 24, gives one full day.
            return new TimeSpan(0, value, 0, 0);
            }
        public int MinValue
            {
            get { return 1; }
            }

        public int MaxValue
            {
            get { return 24; }
            }
        #endregion
        }
    class DaysSpanProvider : ITimeSpanProvider
        {
        #region ITimeSpanProvider Members

        /// <summary>
        /// 5–20 of each hundred are handled first so that the teens 11–14 and 111–114 get "Дней";
        /// beyond that the last digit decides, e.g. 21 gives "День" and 23 gives "Дня".
        /// </summary>
        public string GetNameByValue(int value)
            {
            if (value % 100 < 21 && value % 100 > 4)
                return "Дней";
            int lastDigit = value % 10;
            if (lastDigit == 1)
                return "День";
            if (lastDigit > 1 && lastDigit < 5)
                return "Дня";
            return "Дней";
            }
        public bool IsValidValue(int value)
            {
            if (value >= MinValue && value <= MaxValue)
                return true;
            return false;
            }
        public TimeSpan Value(int value)
            {
            // 365 gives 365.00:00:00, so the Days component later read by RequestsTimeoutPage
            // equals the count.
            return new TimeSpan(value, 0, 0, 0);
            }
        public int MinValue
            {
            get { return 1; }
            }
        public int MaxValue
            {
            get { return 365; }
            }
        #endregion
        }
    }
