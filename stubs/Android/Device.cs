// Stand-in for the Android device, which no machine here has: it launches the app's
// [Activity(MainLauncher = true)], brings up each screen that the app starts, inflates the layouts
// and menus in Resources/, passes on typing and taps, keeps the toasts and prints the top screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

using Android.App;
using Android.Views;
using Android.Widget;

namespace Android
{
	public static class Device
	{
		private static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		internal static readonly List<string> toasts = new List<string>();

		/// <summary>
		/// The app's Resource class, which stands for R; the stand-in is compiled into the app's
		/// assembly.
		/// </summary>
		private static readonly Type resource = typeof(Device).Assembly.GetTypes().Single(type => type.Name == "Resource" && type.DeclaringType == null);

		public static Activity Top { get; private set; }

		/// <summary>
		/// Launches the app, then takes one command a line from standard input and prints the top
		/// screen after each.
		/// </summary>
		public static void Main()
		{
			Launch();
			Console.WriteLine(Screen());

			string line;
			while((line = Console.ReadLine()) != null)
			{
				try
				{
					Command(line);
					Console.WriteLine(Screen());
				}
				catch(ArgumentException e)
				{
					Console.WriteLine(e.Message);
				}
			}
		}

		public static void Launch()
		{
			Start(typeof(Device).Assembly.GetTypes().Single(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
		}

		internal static void Start(Type type)
		{
			Top = (Activity)Activator.CreateInstance(type);
			Top.Create();
		}

		/// <summary>
		/// "type &lt;id&gt; &lt;text&gt;" sets the text of that field on the top screen; "tap &lt;id&gt;"
		/// taps that menu item or button.
		/// </summary>
		public static void Command(string line)
		{
			var words = line.Split(' ', 3);
			var id = words.Length > 1 ? IdValue(words[1]) : null;
			var view = Top.views.Find(v => v.id == id);
			var item = Top.menu.items.Find(i => i.ItemId == id);

			if(words[0] == "type" && view is EditText)
			{
				((EditText)view).Text = words.Length > 2 ? words[2] : String.Empty;
			}
			else if(words[0] == "tap" && item != null)
			{
				Top.OnOptionsItemSelected(item);
			}
			else if(words[0] == "tap" && view is Button)
			{
				view.PerformClick();
			}
			else
			{
				throw new ArgumentException(String.Format("Not on this screen: '{0}'. Commands: type <id> <text>, tap <id>", line));
			}
		}

		/// <summary>
		/// The top screen: its title, each visible view (id name and text), the menu items and the
		/// toasts shown since the last call.
		/// </summary>
		public static string Screen()
		{
			var screen = new StringBuilder().AppendLine(Top.Title);

			foreach(var view in Top.views.Where(v => v.Visibility == ViewStates.Visible))
			{
				var text = (view as TextView)?.Text;

				if(view.id != 0)
				{
					screen.AppendLine(String.Format("  {0}: {1}", IdName(view.id), text));
				}
				else if(!String.IsNullOrEmpty(text))
				{
					screen.AppendLine("  " + text);
				}
			}

			foreach(var item in Top.menu.items)
			{
				screen.AppendLine(String.Format("  menu {0}: {1}", IdName(item.ItemId), item.title));
			}

			foreach(var toast in toasts)
			{
				screen.AppendLine("  toast: " + toast);
			}

			toasts.Clear();

			return screen.ToString();
		}

		/// <summary>
		/// Each element of Resources/layout/&lt;name&gt;.axml becomes a view of the Android.Widget type of
		/// its tag (a plain View where there is none), with its android:id and android:text.
		/// </summary>
		internal static IEnumerable<View> InflateLayout(int layoutResID)
		{
			foreach(var element in Load("Layout", layoutResID, "layout", ".axml").DescendantsAndSelf())
			{
				var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View));
				view.id = IdValue(element);

				if(view is TextView)
				{
					((TextView)view).Text = (string)element.Attribute(android + "text");
				}

				yield return view;
			}
		}

		internal static IEnumerable<OptionsMenuItem> InflateMenu(int menuRes)
		{
			return Load("Menu", menuRes, "menu", ".xml").Elements("item").Select(element => new OptionsMenuItem
			{
				ItemId = IdValue(element),
				title = (string)element.Attribute(android + "title")
			});
		}

		private static XElement Load(string kind, int value, string folder, string extension)
		{
			var name = Constants(kind).Single(field => (int)field.GetRawConstantValue() == value).Name;

			return XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", folder, name + extension)).Root;
		}

		/// <summary>
		/// The constants of a nested class (Layout, Id, Menu) of the app's Resource class.
		/// </summary>
		private static FieldInfo[] Constants(string kind)
		{
			return resource.GetNestedType(kind).GetFields().Where(field => field.IsLiteral).ToArray();
		}

		private static int IdValue(XElement element)
		{
			var id = (string)element.Attribute(android + "id");

			return id == null ? 0 : IdValue(id.Substring(id.IndexOf('/') + 1)) ?? 0;
		}

		private static int? IdValue(string name)
		{
			return (int?)Constants("Id").FirstOrDefault(field => field.Name == name)?.GetRawConstantValue();
		}

		private static string IdName(int id)
		{
			return Constants("Id").Single(field => (int)field.GetRawConstantValue() == id).Name;
		}
	}
}
