using System;
using System.Collections.Generic;

/// <summary>
/// Local notifications. This platform has no notification service, so the scheduled ones are only
/// kept in a list. The message set given to resetiOSNotificationMessages holds one "hour|text" per
/// line; it is scheduled daily when the game goes to the background and cleared when it returns.
/// </summary>
public class iOSNotificationMessage
{
    public class Notification
    {
        public string message;
        public DateTime fireDate;
        public bool isRepeatDay;
    }

    static iOSNotificationMessage _instance;

    public List<Notification> scheduled = new List<Notification>();
    string messages = string.Empty;

    public iOSNotificationMessage()
    {
    }

    public static iOSNotificationMessage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new iOSNotificationMessage();
            }
            return _instance;
        }
    }

    public void NotificationMessage(string message, DateTime newDate, bool isRepeatDay)
    {
        Notification n = new Notification();
        n.message = message;
        n.fireDate = newDate;
        n.isRepeatDay = isRepeatDay;
        scheduled.Add(n);
    }

    /// <summary>
    /// At hour o'clock today, or tomorrow when that hour has passed.
    /// </summary>
    public void NotificationMessage(string message, int hour, bool isRepeatDay)
    {
        DateTime date = DateTime.Today.AddHours(hour);
        if (date <= DateTime.Now)
            date = date.AddDays(1);
        NotificationMessage(message, date, isRepeatDay);
    }

    public void CleanNotification()
    {
        scheduled.Clear();
    }

    public void OnApplicationPause(bool pauseStatus)
    {
        if (!pauseStatus)
        {
            CleanNotification();
            return;
        }

        foreach (string line in messages.Split('\n'))
        {
            int idx = line.IndexOf('|');
            int hour;
            if (idx > 0 && int.TryParse(line.Substring(0, idx), out hour))
                NotificationMessage(line.Substring(idx + 1), hour, true);
        }
    }

    public void resetiOSNotificationMessages(string text)
    {
        messages = text ?? string.Empty;
    }
}
