/*
 * Holds one row as seven string fields, each read and written unchanged through a property named
 * with s in place of ms. The constructor sets every field to an empty string, so a new row reads
 * as "" everywhere until a caller assigns something, null included.
 */
namespace MelvoLio
{
    public class cls_ExpVsExp_H
    {
        string msACNUMB;
        string msACNAME;
        string msBudget;
        string msSpend;
        string msExported;
        string msImpoted;
        string msNewBal;

        //**********
        public cls_ExpVsExp_H()
        {
            // Six fields are set by one chained assignment and msNewBal by the next line, so all
            // seven start non-null.
            msACNUMB = msACNAME = msBudget = msSpend = msExported = msImpoted = "";
            msNewBal = "";
        }
        //*********************************** PROPERTIES **************************
        public string sACNUMB { get { return msACNUMB; } set { msACNUMB = value; } }
        public string sACNAME { get { return msACNAME; } set { msACNAME = value; } }
        public string sBudget { get { return msBudget; } set { msBudget = value; } }
        public string sSpend { get { return msSpend; } set { msSpend = value; } }
        public string sExported { get { return msExported; } set { msExported = value; } }
        public string sImpoted { get { return msImpoted; } set { msImpoted = value; } }
        public string sNewBal { get { return msNewBal; } set { msNewBal = value; } }
    }
}
