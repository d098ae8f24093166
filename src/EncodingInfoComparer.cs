using System;
using System.Collections;

namespace Email_Sender_Deluxe {
    /// <summary>
    /// Orders the {DisplayName, Name} pairs of the encoding lists by the member that the mode names.
    /// </summary>
    public sealed class EncodingInfoComparer : IComparer {
        // Each mode is the position of its member in a pair.
        public enum ComparisonMode { DISPLAYMEMBER = 0 }

        private readonly int member;

        public EncodingInfoComparer(ComparisonMode mode) {
            member = (int) mode;
        }

        public int Compare(object x, object y) {
            return String.Compare(((string[]) x)[member], ((string[]) y)[member], StringComparison.CurrentCulture);
        }
    }
}
