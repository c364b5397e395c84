namespace AldaLia.GroupBoxEx
{
    /// <summary>
    /// The same group box as GroupBoxWithChamfer; ToolbarWidth is kept for the designer.
    /// </summary>
    public class RoundedRectangularGroupBoxWithToolbar : GroupBoxWithChamfer
    {
        public int ToolbarWidth { get; set; }
    }
}
