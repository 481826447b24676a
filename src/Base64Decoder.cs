using System;

namespace LabMaster
{
    /// <summary>
    /// Holds the base64 characters of a frame. The frame itself is decoded by
    /// Convert.FromBase64String in LiveFeed.ProcessImage.
    /// </summary>
    public class Base64Decoder
    {
        private char[] _chars;

        public Base64Decoder(char[] chars)
        {
            _chars = chars;
        }
    }
}
