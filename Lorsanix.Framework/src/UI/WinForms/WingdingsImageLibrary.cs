namespace Lorsanix.Framework.UI.WinForms
{
    /// <summary>Names the images of tree nodes by their index in the image list of a tree.</summary>
    public static class WingdingsImageLibrary
    {
        public enum ImageIndexes
        {
            FolderClosed = 0,
            FolderOpen = 1,
            Service = 2,
        }
    }
}
