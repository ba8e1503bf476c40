/*
 * Draws a crosshair that follows the mouse: Main creates four thin rectangles once, and each mouse
 * move shifts them into four arms meeting at the pointer.
 */
using System;
using Microsoft.SmallBasic.Library;

sealed class _SmallBasicProgram
{
	
	static Primitive mousex;
	static Primitive lineyb;
	static Primitive lineyt;
	static Primitive liner;
	static Primitive linel;
	static Primitive mousey;
	static Primitive mousenewposyb;
	static Primitive mousenewposyt;
	static Primitive mousenewposxr;
	static Primitive mousenewposxl;
	
	[STAThread]
	internal static void Main()
	{
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
		GraphicsWindow.MouseMove += mousemoved;
		GraphicsWindow.PenColor = "steelblue";
		// Each arm is 2000 pixels long and 1 pixel thick.
		lineyb = Shapes.AddRectangle(1, 2000);
		lineyt = Shapes.AddRectangle(1, 2000);
		liner = Shapes.AddRectangle(2000, 1);
		linel = Shapes.AddRectangle(2000, 1);
		TextWindow.PauseIfVisible();
		Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.EndProgram();
	}
	
	internal static void mousemoved()
	{
		mousex = GraphicsWindow.MouseX;
		mousey = GraphicsWindow.MouseY;
		// The 0.01 offset starts the arm just off the pointer, so for mouse Y 100 the lower arm's
		// top is 100.01.
		mousenewposyb = mousey + 0.01;
		// The upper arm's top is placed the full length plus the offset above the pointer, so it
		// ends just above it.
		mousenewposyt = mousey - (2000 + 0.01);
		mousenewposxr = mousex + 0.01;
		mousenewposxl = mousex - (2000 + 0.01);
		// Zero duration moves each shape at once.
		Shapes.Animate(lineyb, mousex, mousenewposyb, 0);
		Shapes.Animate(lineyt, mousex, mousenewposyt, 0);
		Shapes.Animate(liner, mousenewposxr, mousey, 0);
		Shapes.Animate(linel, mousenewposxl, mousey, 0);
	}
}
//Rectangles (cross shaped)
