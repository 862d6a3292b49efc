namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Дополнительные опции, которые можно передать в ToolPath.SaveAsJson<>()
    /// </summary>
    public sealed class ToolPathSaveJsonOptions
    {
        public ToolPathSaveJsonOptions()
        {
            WithFormatting = false;
            // Defaults are unformatted output and a MaxDecimalPlaces of -1, a negative value
            // rather than a real digit count.
            MaxDecimalPlaces = -1;
        }

        /// <summary>
        /// Сделать форматированный вывод
        /// </summary>
        public bool WithFormatting { get; set; }

        /// <summary>
        /// Использовать максимальное количество знаков после запятой
        /// </summary>
        public int MaxDecimalPlaces { get; set; }
    }
}
