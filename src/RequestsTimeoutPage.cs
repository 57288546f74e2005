/*
 * Lets the user edit the settings' UpdateInterval as a count of minutes, hours or days. The
 * constructor derives the unit and count from the stored interval. After that, both change
 * handlers write the rebuilt TimeSpan back into _settings. _timeSpanProvider, swapped on each unit
 * change, decides the range and the conversion.
 */
using System;
using System.Windows.Forms;

namespace Monitor
{
    /// <summary>
    /// Желательный интервал запроса
    /// </summary>
    public partial class RequestsTimeoutPage : UserControl
        {
        private readonly MonitorSettings _settings;
        private ITimeSpanProvider _timeSpanProvider;

        public RequestsTimeoutPage(MonitorSettings settings)
            {
            this._settings = settings;
            InitializeComponent();
            // Must run before InitTimeProvider, whose indexes 0, 1 and 2 mean minutes, hours and
            // days.
            InitSpanType();
            InitTimeProvider();
            }
        /// <summary>
        /// Заполнение котроллера по диапазонам значений
        /// </summary>
        private void InitSpanType()
            {
            timeSpanType.Items.Add("Минуты");
            timeSpanType.Items.Add("Часы");
            timeSpanType.Items.Add("Дни");
            }

        private void InitTimeProvider()
            {
            TimeSpan value = _settings.UpdateInterval;
            int valueType = 0;
            int valueSpan = 0;

            // Only the largest non-zero component is kept: 1 day 3 hours loads as 1 day, and 90
            // minutes loads as 1 hour.
            if (value.Days != 0)
                {
                _timeSpanProvider = new DaysSpanProvider();
                valueType = 2;
                valueSpan = value.Days;
                }
            else if (value.Hours != 0)
                {
                _timeSpanProvider = new HoursSpanProvider();
                valueType = 1;
                valueSpan = value.Hours;
                }
            else if (value.Minutes != 0)
                {
                _timeSpanProvider = new MinutesSpanProvider();
                valueType = 0;
                valueSpan = value.Minutes;
                }

            // Raises TimeSpanTypeChanged, which writes an interval into _settings; setting
            // numericTime.Value at the end then rewrites it from valueSpan, so 90 minutes is
            // stored back as 1 hour.
            timeSpanType.SelectedIndex = valueType;

            numericTime.Minimum = _timeSpanProvider.MinValue;
            numericTime.Maximum = _timeSpanProvider.MaxValue;
            // A value outside the unit's range, such as 20 minutes against the 30–60 minute range,
            // is replaced by the maximum, here 60.
            if (!_timeSpanProvider.IsValidValue(valueSpan))
                {
                valueSpan = _timeSpanProvider.MaxValue;
                }
            numericTime.Value = valueSpan;
            }

        private void TimeSpanTypeChanged(object sender, EventArgs e)
            {
            switch (timeSpanType.SelectedIndex)
                {
                case 0:
                    _timeSpanProvider = new MinutesSpanProvider();
                    break;
                case 1:
                    _timeSpanProvider = new HoursSpanProvider();
                    break;
                case 2:
                    _timeSpanProvider = new DaysSpanProvider();
                    break;
                default:
                    break;
                }
            // Read before the range changes, so the check below sees the old number: switching
            // from 5 hours to minutes yields 60 minutes, not 30.
            int valueNumeric = (int)numericTime.Value;
            numericTime.Minimum = _timeSpanProvider.MinValue;
            numericTime.Maximum = _timeSpanProvider.MaxValue;

            if (!_timeSpanProvider.IsValidValue(valueNumeric))
                {
                numericTime.Value = _timeSpanProvider.MaxValue;
                }
            _settings.UpdateInterval = _timeSpanProvider.Value((int)numericTime.Value);
            }

        private void TimeValueChanged(object sender, EventArgs e)
            {
            int value = (int)numericTime.Value;
            _settings.UpdateInterval = _timeSpanProvider.Value(value);
            // Renames the selected item to the plural form for the number, e.g. "Минут" for 45;
            // its index, which the switch above relies on, stays the same.
            timeSpanType.Items[timeSpanType.SelectedIndex] = _timeSpanProvider.GetNameByValue(value);
            }
        }
    }
