/*
 * Starts the program by forwarding Main to WinMain, which runs Form1's message loop on the thread
 * that Main's [STAThread] marks as single-threaded apartment; CNativeCalc is a separate helper
 * that multiplies two doubles.
 */
using System;
using System.Windows.Forms;

internal class Module
{
	[STAThread]
	public static int Main()
	{
		return WinMain(IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, 1);
	}

	public static int WinMain(IntPtr hInstance, IntPtr hPrevInstance, IntPtr lpCmdLine, int nCmdShow)
	{
		// Main's [STAThread] already runs this thread as STA (Single Threaded Apartment); the
		// runtime refuses to change the apartment of a running thread.
		Application.Run(new CPPWinForm.Form1());

		// Reached only after the form closes and Application.Run returns; the exit code is always
		// 0.
		return 0;
	}
}

namespace CPPWinForm
{
	internal class CNativeCalc
	{
		public CNativeCalc()
		{
		}

		public double Multiply(double x, double y)
		{
			return x * y;
		}
	}
}
