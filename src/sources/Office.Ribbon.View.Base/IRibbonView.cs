/*
 * Empty interface with no members for implementers to supply.
 */
namespace JalvoNix.Office.Ribbon
{
    public interface IRibbonView
    {
    }
}
