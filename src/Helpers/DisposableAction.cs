using System;

namespace TaldaLia.Bradefen.Help.Helpers {
    /// <summary>
    /// A class, which can execute a callback on dispose of the object.
    /// </summary>
    public class DisposableAction : IDisposable {
        /// <summary>Action callback</summary>
        private readonly Action _callback;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="callback">Action callback</param>
        public DisposableAction(Action callback) {
            this._callback = callback;
        }

        public void Dispose() {
            // Runs the callback on every Dispose call, so disposing twice runs it twice; a null
            // callback throws here.
            this._callback();
        }
    }
}
