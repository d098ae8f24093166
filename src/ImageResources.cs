using System.Drawing;

namespace Email_Sender_Deluxe {
    /// <summary>
    /// The program's pictures. Their art is missing, so each is a blank placeholder.
    /// </summary>
    public static class ImageResources {
        // The preferences dialog's picture.
        public static Image ajg() {
            return new Bitmap(48, 48);
        }
    }
}
