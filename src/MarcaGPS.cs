/*
 * Lists GPS device makes and models, with Ninguno as the first value, zero.
 */
namespace SyraRen.NET
{
    public enum MarcaGPS
    {
        Ninguno,
        Syrus,
        Atrack_AT1,
        Ruptela,
        Ruptela2,
        Suntech_Universal,
        Meitrack_TC68L,
        Cellocator,
        Teltonika,
        ST650_OBD,
        GV500,
        Atrack_AX7
    }
}
