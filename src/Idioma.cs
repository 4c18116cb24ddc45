/*
 * Internal enum with two language codes, ES_MX (value 0) and EN_US (1).
 */
namespace SyraRen.NET
{
    enum Idioma
    {
        ES_MX,
        EN_US
    }


}
