using System;
using System.Runtime.CompilerServices;

namespace Solmelix.DB682.Geometrie {

    /// <summary>
    /// Is thrown if an error occurs while trying to take a screenshot of the physical
    /// background.
    /// </summary>
    public class ScreenshotBackgroundException : ApplicationException {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ScreenshotBackgroundException.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">The inner exception that caused this
        /// exception.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScreenshotBackgroundException(string message, Exception innerException) :
            base(message, innerException) {
        }

        #endregion
    }
}
