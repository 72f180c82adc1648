#pragma warning disable 1591

namespace GPSLog.MMUpgradeService {
    using System.ComponentModel;

    /// <summary>
    /// The results of one asynchronous upgrade-service call; Result throws the call's error.
    /// </summary>
    public class UpgradeServiceCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// Only element 0 is ever read, so callers must pass an array with at least one element, or
        /// GetResult throws IndexOutOfRangeException.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal, so only code in this assembly builds these; the base class keeps the error,
        /// cancellation flag and user state.
        /// </summary>
        internal UpgradeServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState) {
            this.results = results;
        }

        protected object GetResult() {
            // Must run before the array read, because a failed or cancelled call may carry no
            // usable result. It throws InvalidOperationException on cancellation and
            // TargetInvocationException wrapping Error on failure.
            this.RaiseExceptionIfNecessary();
            return this.results[0];
        }
    }

    public class GetDatabaseUpgradeStringCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetDatabaseUpgradeStringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// A null element passes through the string cast as null.
        /// </summary>
        public string Result { get { return (string)GetResult(); } }
    }

    public class GetDownloadFileInfoCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetDownloadFileInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string Result { get { return (string)GetResult(); } }
    }

    public class GetDownloadUpgradeFileInfoCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetDownloadUpgradeFileInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string Result { get { return (string)GetResult(); } }
    }

    public class GetLastSoftwareVersionCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetLastSoftwareVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string Result { get { return (string)GetResult(); } }
    }

    public class GetLastUpgradeSoftwareVersionCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetLastUpgradeSoftwareVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string Result { get { return (string)GetResult(); } }
    }

    public class GetMainApplicationNameCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetMainApplicationNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        public string Result { get { return (string)GetResult(); } }
    }

    public class GetTimeCompletedEventArgs : UpgradeServiceCompletedEventArgs {
        internal GetTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
        /// <summary>
        /// Unboxing to DateTime throws NullReferenceException if element 0 is null.
        /// </summary>
        public System.DateTime Result { get { return (System.DateTime)GetResult(); } }
    }
}

#pragma warning restore 1591
