// Stand-in for Microsoft's Small Basic library: no window; standard input is the mouse, standard output the screen.
using System;
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
	public delegate void SmallBasicCallback();

	public struct Primitive
	{
		string text;
		public static implicit operator Primitive(string text) => new Primitive { text = text };
		public static implicit operator Primitive(double number) => number.ToString(CultureInfo.InvariantCulture);
		public static implicit operator double(Primitive value) => double.Parse(value.text, CultureInfo.InvariantCulture);
		public override string ToString() => text;
	}

	public static class GraphicsWindow
	{
		public static SmallBasicCallback MouseMove;
		public static Primitive PenColor, MouseX, MouseY;
	}

	public static class Shapes
	{
		static int count;
		public static Primitive AddRectangle(Primitive width, Primitive height)
		{
			Primitive name = "Rectangle" + ++count;
			Console.WriteLine($"{name} {width}x{height} {GraphicsWindow.PenColor}");
			return name;
		}

		/// <summary>
		/// Ignores duration and only prints the target position, unlike Small Basic, which moves
		/// the shape there over that many milliseconds.
		/// </summary>
		public static void Animate(Primitive shapeName, Primitive x, Primitive y, Primitive duration) => Console.WriteLine($"{shapeName} {x} {y}");
	}

	public static class TextWindow
	{
		public static void PauseIfVisible()
		{
		}
	}
}

namespace Microsoft.SmallBasic.Library.Internal
{
	public static class SmallBasicApplication
	{
		public static void BeginProgram()
		{
		}

		public static void EndProgram()
		{
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				var position = line.Split(' ');
				GraphicsWindow.MouseX = position[0];
				GraphicsWindow.MouseY = position[1];
				GraphicsWindow.MouseMove();
			}
		}
	}
}
