public partial class GUIGroundRoom : GUIBase {
    private sealed partial class RuntimeGuard {
        /// <summary>
        /// Always returns false, so any check against it sees the guard as inactive.
        /// </summary>
        internal static bool IsActive() {
            return false;
        }
    }

    /// <summary>
    /// None is the first member, so it is the default value of this state.
    /// </summary>
    private enum FingerGuessState {
        None, PlayStartAnim,
        Select_Countdown, Wait_Result,
        PlayChoiceAnim, PlayDiceAnim,
        PlayWinLose, PlayPlayerAnim,
    }
}
