/// <summary>
/// Button callback of the message and tip boxes.
/// </summary>
public delegate void MessageBoxEvent();
