namespace TelviTo.WinForms.OrderMgmt.WizardViews
{
    /// <summary>
    /// Node images of the wizards' position trees: indexes into their svgImageCollectionPositions
    /// (0 Folder_Closed, 1 Bullet_Ball_Green, 2 Bullet_Ball_Yellow, 3 Document_Text,
    /// 4 Bullet_Ball_Red, 5 Document_RTF, 6 Book_Blue). Empty shows no image.
    /// </summary>
    public enum DocImageIndex
    {
        Empty = -1,
        Group = 0,
        CheckSuccess = 1,
        PositionComplete = 1,
        Position = 2,
        Product = 3,
        CheckError = 4,
        PositionSplit = 2,
        Text = 5,
        OptionalGroup = 6
    }
}
