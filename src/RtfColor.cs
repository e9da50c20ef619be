/*
 * Each member name is resolved by Color.FromName, so it must be a known colour name.
 */
namespace SerialTool
{
    /// <summary>
    /// RTF文本颜色，每个颜色与其名字的颜色相同
    /// </summary>
    public enum RtfColor
    {
        White,
        Black,
        Maroon,
        Lime,
        Aqua,
        Red,
        Navy
    }
}
