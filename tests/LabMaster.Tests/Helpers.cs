using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share MainForm.PORT, the console and Application.UserAppDataPath.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LabMaster.Tests
{
	static class Helpers
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		
		public static object Get(object o, string field)
		{
			return o.GetType().GetField(field, Private).GetValue(o);
		}
		
		public static void Set(object o, string field, object value)
		{
			o.GetType().GetField(field, Private).SetValue(o, value);
		}
		
		public static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, Private).Invoke(o, args);
		}
		
		public static void WaitFor(Func<bool> condition)
		{
			for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(50);
			Assert.True(condition());
		}
		
		/// <summary>
		/// Runs open, which shows a modal dialog, and answers that dialog; returns its caption, or
		/// null when none was shown.
		/// </summary>
		public static string AnswerDialog(Action open, DialogResult answer)
		{
			string caption = null;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 100;
			timer.Tick += delegate {
				foreach (Form f in Application.OpenForms) {
					if (f.Modal) {
						caption = f.Text;
						f.DialogResult = answer;
						break;
					}
				}
			};
			timer.Start();
			open();
			timer.Stop();
			return caption;
		}
	}
}
