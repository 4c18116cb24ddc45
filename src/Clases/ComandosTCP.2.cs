/*
 * Builds the command strings sent over TCP. Most commands are a prefix followed by fixed-width
 * fields right-aligned with spaces, while CEU uses fields separated by pipes; the user credentials
 * come from Usuario and the machine name from GlobalClass.
 */
namespace SyraRen.NET.Clases
{
    class ComandosTCP
    {
        public static string GetGenericIOCommand(string unitID, string comando)
        {
            string Cmd = comando;

            // PadLeft only pads: "123" becomes "   123", but a value longer than the width stays
            // whole and shifts every later field.
            Cmd = Cmd + unitID.PadLeft(6, ' ');
            Cmd = Cmd + Usuario.UserID.PadLeft(10, ' ');
            Cmd = Cmd + Usuario.Password.PadLeft(10, ' ');
            // When every field fits, the result is the command text plus 6 + 10 + 10 + 20 = 46
            // characters.
            Cmd = Cmd + GlobalClass.NombrePC.PadLeft(20, ' ');
            return Cmd;
        }
        public static string GetZBD()
        {
            string Cmd = "ZBD";

            Cmd = Cmd + Usuario.UserID.PadLeft(10, ' ');
            Cmd = Cmd + Usuario.Password.PadLeft(10, ' ');
            return Cmd;
        }

        public static string GetRCM(string unitID)
        {
            string Cmd = "RCM";

            Cmd = Cmd + unitID.PadLeft(6, ' ');
            return Cmd;
        }
        public static string GetRLI(string unitID)
        {
            string Cmd = "RLI";

            Cmd = Cmd + unitID.PadLeft(6, ' ');
            return Cmd;
        }

        public static string GetCEU(string unitID, string estatus, string loadNumber, string shipmentReference, string nombreReceptor)
        {
            // No padding here; each field is followed by a pipe, including the last one.
            string Cmd = "CEU|";

            Cmd = Cmd + unitID + "|";
            Cmd = Cmd + estatus + "|";
            Cmd = Cmd + Usuario.UserID + "|";
            Cmd = Cmd + Usuario.Password + "|";
            Cmd = Cmd + loadNumber + "|";
            Cmd = Cmd + shipmentReference + "|";
            Cmd = Cmd + nombreReceptor + "|";
            return Cmd;
        }
        public static string ProcesarRespuesta(string respuesta)
        {
            string respuestaCodificada = respuesta;
            // Only the exact reply "CEUOK$@" is turned into "OK"; any other reply is returned
            // unchanged.
            if (respuesta == "CEUOK$@")
            {
                respuestaCodificada = "OK";
            }

            return respuestaCodificada;
        }

    }
}
