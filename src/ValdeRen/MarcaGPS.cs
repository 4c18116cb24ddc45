/*
 * Declares an enumeration of named kinds, with Ninguno fixed at 0 and each later member taking the
 * next integer.
 */
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using Timer = System.Windows.Forms.Timer;

namespace ValdeRen
{
    enum MarcaGPS
    {

        /// <summary>
        /// Zero is also default(MarcaGPS), so an unset value reads as Ninguno.
        /// </summary>
        Ninguno = 0,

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

        /// <summary>
        /// Last member, value 11; inserting earlier members renumbers every member after them.
        /// </summary>
        Atrack_AX7

    }
}
