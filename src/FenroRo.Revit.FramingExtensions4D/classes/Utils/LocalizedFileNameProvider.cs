namespace FenroRo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The name of the file (an image with words in it) in the tool's language. The tool's texts are English
        /// (the one string table of Ac.Mui.Localization), whose files carry the plain names.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            // Returns the name exactly as passed, so every caller gets the plain, unlocalized file
            // name.
            return fileName;
        }
    }
}
