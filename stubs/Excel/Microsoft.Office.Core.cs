// Stand-in for the Office shared library (Microsoft.Office.Core): the text orientation that
// Shapes.AddTextbox takes.
namespace Microsoft.Office.Core
{
    public enum MsoTextOrientation
    {
        msoTextOrientationHorizontal = 1,
        msoTextOrientationUpward = 2,
        msoTextOrientationDownward = 3,
        msoTextOrientationVertical = 5
    }
}
