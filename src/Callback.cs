/// <summary>
/// Shared callback shapes with zero, one and two arguments; none returns a value.
/// </summary>
public delegate void Callback();

public delegate void Callback<T>(T arg);

public delegate void Callback<T1, T2>(T1 arg1, T2 arg2);
