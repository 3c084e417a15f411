namespace ICOM7300Memories
{
    /// <summary>
    /// Name, display position and width of one grid column, as kept in the settings file.
    /// </summary>
    public class ColumnProperties
    {
        public string Name { get; set; }
        public int DisplayIndex { get; set; }
        public int Width { get; set; }

        /// <summary>
        /// Parameterless constructor for the settings file.
        /// </summary>
        public ColumnProperties()
        {
        }

        public ColumnProperties(string name, int displayIndex, int width)
        {
            this.Name = name;
            this.DisplayIndex = displayIndex;
            this.Width = width;
        }
    }
}
