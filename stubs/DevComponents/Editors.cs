// Stand-in for DevComponents DotNetBar (Editors), written from this project's callers only, on plain Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Long, Custom }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>A TextBox holding the dotted address; Value and Text are the same string.</summary>
    public class IpAddressInput : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Any text is accepted with no address check, unlike DotNetBar's IpAddressInput, which
        /// edits the four octets as separate fields.
        /// </summary>
        public string Value { get { return Text; } set { Text = value; } }
        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonFreeText { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eTimeSelectorFormat { Time24H }

    public class CalendarSettings
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    /// <summary>A DateTimePicker; Format Custom uses CustomFormat.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        eDateTimePickerFormat format;
        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Long; }
        }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        /// <summary>
        /// Setting it only stores the flag; DotNetBar's DateTimeInput opens or closes its calendar
        /// popup.
        /// </summary>
        public bool IsPopupCalendarOpen { get; set; }
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public CalendarSettings MonthCalendar { get; } = new CalendarSettings();
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
