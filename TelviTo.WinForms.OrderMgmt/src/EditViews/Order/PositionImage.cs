namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    /// <summary>
    /// Delivery state images of an order position: indexes into svgImageCollectionPositions
    /// (0 Folder_Closed, 1 Bullet_Ball_Green, 2 Bullet_Ball_Yellow, 3 Document_Text,
    /// 4 Bullet_Ball_Red, 5 Document_RTF, 6 FolderClosed_PageBreak).
    /// </summary>
    public enum PositionImage
    {
        Delivered = 1,
        Open = 2,
        Alert = 4
    }

    /// <summary>
    /// Node images of the position tree, indexes into the same collection.
    /// </summary>
    public enum TreeNodeImage
    {
        Newpage = 6
    }
}
