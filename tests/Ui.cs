using System.Reflection;
using System.Windows.Forms;
using tilesetpal_win;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace tilesetpal.tests
{
	// Reaches Form1's and the dialogs' private controls and handlers, as a user reaches them.
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Any).GetValue(owner);
		}

		public static object Call(object owner, string name, params object[] arguments)
		{
			return owner.GetType().GetMethod(name, Any).Invoke(owner, arguments);
		}

		// The main window as the start creates and shows it.
		public static Form1 Start()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}
	}
}
