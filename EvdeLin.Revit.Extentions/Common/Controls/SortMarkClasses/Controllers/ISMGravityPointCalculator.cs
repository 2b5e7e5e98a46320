namespace EvdeLin.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

/// <summary>
/// 计算标记要素的重心
/// </summary>
public interface ISMGravityPointCalculator
{
    /// <summary>
    /// 计算要素的重心
    /// </summary>
    string Compute(Autodesk.Revit.DB.Element e);

}
