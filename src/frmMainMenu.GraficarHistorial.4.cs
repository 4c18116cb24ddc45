/*
 * Nests a public delegate for parameterless void methods and a private three-member distance-unit
 * enum in the main form.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using SyraRen.NET.Clases;

namespace SyraRen.NET;

public partial class frmMainMenu : Form
{
	public delegate void myDelegate();

	private enum DistanceUnits
	{
		StatuteMiles,
		NauticalMiles,
		Kilometers
	}
}
