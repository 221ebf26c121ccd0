/*
 * Pairs a display name with a code string in two public fields, both null after the parameterless
 * constructor.
 */
namespace Pelrevik
{
    public class EncodingItem
    {
        public string m_sName;
        public string m_sCode;

        public EncodingItem()
        {
        }

        public EncodingItem(string p_sName, string p_sCode)
        {
            m_sName = p_sName;
            m_sCode = p_sCode;
        }

        public override string ToString()
        {
            // Only the name is returned, so a null name gives null.
            return (m_sName);
        }
    }
}
