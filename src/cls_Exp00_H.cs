/*
 * Plain data holder: six string fields, each exposed through a read/write property that stores and
 * returns values as given, with no checks or conversion.
 */
namespace MelvoLio
{
    //*************
    public class cls_Exp00_H
    {
        string msAINUMB;
        string msAINAME;
        string msAINUMB_DESC;
        string msAIAMTB;
        string msAINUMB_TTL;
        string msAINUMB_BAL;

        //**********
        public cls_Exp00_H()
        {
            // The chained assignment starts all six fields at the empty string, so a fresh
            // instance returns "" rather than null from every property, though a setter can still
            // store null.
            msAINUMB = msAINAME = msAINUMB_DESC = msAIAMTB = msAINUMB_TTL = msAINUMB_BAL = "";
        }
        //*********************************** PROPERTIES **************************
        public string sAINUMB { get { return msAINUMB; } set { msAINUMB = value; } }
        public string sAINAME { get { return msAINAME; } set { msAINAME = value; } }
        public string sAINUMB_DESC { get { return msAINUMB_DESC; } set { msAINUMB_DESC = value; } }
        public string sAIAMTB { get { return msAIAMTB; } set { msAIAMTB = value; } }
        public string sAINUMB_TTL { get { return msAINUMB_TTL; } set { msAINUMB_TTL = value; } }
        public string sAINUMB_BAL { get { return msAINUMB_BAL; } set { msAINUMB_BAL = value; } }
    }
}
