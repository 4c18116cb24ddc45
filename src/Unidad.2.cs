/*
 * Plain data holder with an integer UnitID, four settable string properties and a bool Expiro, no
 * logic.
 */
namespace SyraRen.NET
{
	internal class Unidad
	{
		public int UnitID
		{
			get;
			set;
		}

		public string NoEconomico
		{
			get;
			set;
		}

		public string Chofer
		{
			get;
			set;
		}

		public string Placas
		{
			get;
			set;
		}

		public string Grupo
		{
			get;
			set;
		}

		public bool Expiro
		{
			get;
			set;
		}

		public Unidad()
		{
		}
	}
}
