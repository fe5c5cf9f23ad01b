namespace FenroRo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// The type (size) of an opening's element: its name, family, unique id, width and depth.
    /// </summary>
    public class CommonTypeInfoBase
    {
        /// <summary>
        /// The properties have the same names and types as SerializedType's, one for one, so change
        /// both together.
        /// </summary>
        public string TypeName { get; set; }
        public string TypeFamilyName { get; set; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
    }
}
