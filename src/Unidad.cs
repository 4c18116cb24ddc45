/*
 * Plain data holder for one tracked unit, kept in lists such as GlobalClass.Unidades.
 */
namespace SyraRen.NET
{
    class Unidad
    {
        public int UnitID { get; set; }
        public string NoEconomico { get; set; }
        public string Chofer { get; set; }
        public string Placas { get; set; }
        public string Grupo { get; set; }
        public bool Expiro { get; set; }
    }
}
