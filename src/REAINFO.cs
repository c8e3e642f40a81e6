/*
 * Holds one subtitle block: its time line and joined text.
 */
namespace SRT_Lugeja
{
    public class REAINFO
    {
        public string m_strAeg;
        public string m_strTekst;

        public REAINFO()
        {
        }
    }
}
