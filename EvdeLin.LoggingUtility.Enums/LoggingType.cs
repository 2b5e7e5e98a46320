/*
 * Defines the kinds of log entry, each with a Description attribute that holds its display label.
 */
using System.ComponentModel;

namespace EvdeLin.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Empty is zero, so it is the default value of any unset LoggingType.
        /// </summary>
        [Description("EMPTY")]
        Empty,

        [Description("DEBUG")]
        Debug,

        [Description("ERROR")]
        Error,

        [Description("SOFT ERROR")]
        SoftError,

        [Description("HARD ERROR")]
        HardError
    }
}
