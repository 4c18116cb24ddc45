/*
 * Builds the text commands sent over TCP. Most are a command code followed by fixed-width fields
 * right-aligned with spaces, and one is a pipe-delimited record. The user ID and password are read
 * from the Usuario statics on each call.
 */
using System;

namespace SyraRen.NET.Clases
{
    class ComandosTCP
    {
        public static String GetGenericIOCommand(String unitID, String comando)
        {
            var lengthUser = Usuario.UserID;
            var lengthPass = Usuario.Password;
            var lengthNombrePC = GlobalClass.NombrePC;

            // PadLeft never truncates, so each field has its stated width only when the value
            // fits. With command "ABC" and unit "42" the unit becomes "    42", and the full
            // result is 3 + 6 + 10 + 10 + 20 = 49 characters. A null unitID throws
            // NullReferenceException here.
            string unitTrail = unitID.PadLeft(6, ' ');
            string userIDTrail = lengthUser.PadLeft(10, ' ');
            string userPasswordTrail = lengthPass.PadLeft(10, ' ');
            string pcNameTrail = lengthNombrePC.PadLeft(20, ' ');

            var cadena = comando + unitTrail + userIDTrail + userPasswordTrail + pcNameTrail;

            return cadena;
        }

        public static String GetZBD()
        {
            var lengthUser = Usuario.UserID;
            var lengthPass = Usuario.Password;

            string userIDTrail = lengthUser.PadLeft(10, ' ');
            string userPasswordTrail = lengthPass.PadLeft(10, ' ');

            var cadena = "ZBD" + userIDTrail + userPasswordTrail;

            return cadena;
        }

        public static String GetRCM(String unitID)
        {
            string unitTrail = unitID.PadLeft(6, ' ');
            var cadena = "RCM" + unitTrail;

            return cadena;
        }

        public static String GetRLI(String unitID)
        {
            string unitTrail = unitID.PadLeft(6, ' ');
            var cadena = "RLI" + unitTrail;

            return cadena;
        }

        public static String GetCEU(String unitID, String estatus, String loadNumber, String shipmentReference, String nombreReceptor)
        {
            // Unlike the other builders, this one pads nothing: values are joined as they are
            // between pipes, and a null value leaves an empty field.
            var lengthUser = Usuario.UserID;
            var lengthPass = Usuario.Password;  
            //CEU|unidad|estatus|usuario|password|loadNumber|ShipRef|nombreReceptor|
            var cadena = "CEU|" + unitID + "|" + estatus + "|" + lengthUser + "|" + lengthPass + "|" + loadNumber + "|" + shipmentReference + "|" + nombreReceptor + "|";

            return cadena;
        }        
    }
}
