// Stand-in for the analytics client (EvdeLin.DataAnalytics): an event holds its values and is
// sent nowhere.
namespace EvdeLin.DataAnalytics
{
    public class TelemetryEvent
    {
        private TelemetryEvent(string name, string source, int value)
        {
            Name = name;
            Source = source;
            Value = value;
        }

        public string Name { get; }
        public string Source { get; }
        public int Value { get; }

        public static TelemetryEvent Create(string name, string source, int value)
        {
            return new TelemetryEvent(name, source, value);
        }
    }
}
