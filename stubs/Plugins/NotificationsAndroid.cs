// Stand-in for the local notifications plug-in: scheduled notifications are kept in a list until cleared.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class NotificationsAndroid
{
	public class Notification
	{
		public int id;
		public DateTime fireTime;
		public string title;
		public string body;
	}

	private static readonly List<Notification> scheduled = new List<Notification>();

	/// <summary>
	/// The notifications waiting to fire, in the order they were scheduled.
	/// </summary>
	public static IList<Notification> Scheduled
	{
		get { return scheduled.AsReadOnly(); }
	}

	/// <summary>
	/// Fires secondsFromNow seconds from now; a notification with the same id is replaced.
	/// </summary>
	public static void ScheduleLocalNotification(int secondsFromNow, string title, string body, int id)
	{
		scheduled.RemoveAll(n => n.id == id);
		Notification notification = new Notification();
		notification.id = id;
		notification.fireTime = DateTime.Now.AddSeconds(secondsFromNow);
		notification.title = title;
		notification.body = body;
		scheduled.Add(notification);
		Debug.Log("Notifications: " + id + " at " + notification.fireTime.ToString("u") + ": " + body);
	}

	public static void ClearAllNotifications()
	{
		scheduled.Clear();
	}
}
