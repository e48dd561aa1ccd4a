/// <summary>
/// Delegates converting a JSON input value into another object, untyped and generic.
/// </summary>
internal delegate object ImporterFunc(object input);

public delegate TValue ImporterFunc<TJson, TValue>(TJson input);
