/// <summary>
/// A movie action's per-frame update: given the time the movie has run, it answers true when the
/// action is done.
/// </summary>
public delegate bool UpdateHandle(float moviePassTime);
