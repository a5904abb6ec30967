/*
 * Enumerates shape kinds as explicit integer codes, with Unused at -1 and Special at 1000.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

namespace Demo08
{
    #region 枚举类型
    enum ShapeType
    {
        Unused = -1,
        Line = 0,
        Circle = 1,
        Rectangle = 2,
        Ellipse = 3,
        Special = 1000
    }
    #endregion
}
