/*
 * Holds the settings for a drop-down calendar as one object that expands in the property grid. The
 * three ElementStyle instances are created with the object and exposed only through getters, so
 * callers change the styles' own properties and cannot swap the instances. The remaining values
 * are plain auto-properties that only store what is assigned.
 */
using System;
using System.ComponentModel;
using DevComponents.DotNetBar;

namespace MyControls
{
    /// <summary>
    /// MyDateTimePaicker 下拉月历的设置。BackgroundStyle.BackColor 用作月历底色，ClearButtonVisible 允许用
    /// Delete/Backspace 清空日期；其余（今天按钮、配色、标记日期）是设计器写入的值，系统月历自带今天一栏，不另作用。
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class DateCalendarOptions
    {
        /// <summary>
        /// Read-only field: each options object keeps the same style instance for its whole life.
        /// </summary>
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly ElementStyle commandsBackgroundStyle = new ElementStyle();
        private readonly ElementStyle navigationBackgroundStyle = new ElementStyle();

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public ElementStyle CommandsBackgroundStyle
        {
            get { return commandsBackgroundStyle; }
        }

        public ElementStyle NavigationBackgroundStyle
        {
            get { return navigationBackgroundStyle; }
        }

        public bool ClearButtonVisible { get; set; }

        public bool TodayButtonVisible { get; set; }

        /// <summary>
        /// Left unset, DisplayMonth is DateTime.MinValue and FirstDayOfWeek is DayOfWeek.Sunday,
        /// the enum's zero value.
        /// </summary>
        public DateTime DisplayMonth { get; set; }

        public DayOfWeek FirstDayOfWeek { get; set; }

        /// <summary>
        /// The marked-date arrays stay null until assigned, so readers must handle null as well as
        /// empty.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }

        public DateTime[] MarkedDates { get; set; }

        public DateTime[] MonthlyMarkedDates { get; set; }

        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }
}
