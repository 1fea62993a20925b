namespace Core.Images {
    /// <summary>
    /// Names this assembly as the one holding the embedded images, where a control looks an image
    /// up by resource name and type.
    /// </summary>
    public class CustomResFinder {
    }
}
