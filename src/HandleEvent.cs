/// <summary>
/// Event callback type taking one untyped object parameter, returning nothing.
/// </summary>
public delegate void HandleEvent(object objParam);
