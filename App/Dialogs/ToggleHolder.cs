namespace App.Dialogs {
    class ToggleHolder : ToggleBase {
         /// <summary>
         /// Readonly, so it keeps the constructor's value for this object's whole lifetime.
         /// </summary>
         readonly bool isEnabled;
        internal ToggleHolder(bool isEnabled) {
           this.isEnabled = isEnabled;
        }
        internal bool IsEnabled { get { return isEnabled; } }
    }
}
