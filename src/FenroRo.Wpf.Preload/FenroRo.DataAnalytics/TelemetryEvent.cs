namespace FenroRo.DataAnalytics {
    /// <summary>
    /// A telemetry event: a name and its value.
    /// </summary>
    public class TelemetryEvent {
        /// <summary>
        /// Private so events come only from Create; both values are kept as given, nulls included.
        /// </summary>
        private TelemetryEvent(string name, string value) {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }

        public static TelemetryEvent Create(string name, string value) {
            return new TelemetryEvent(name, value);
        }
    }
}
