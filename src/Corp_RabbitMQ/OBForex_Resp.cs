/*
 * Wraps a list of OBForexData rows in an OBBaseModel response; the list stays null until one is
 * assigned.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBForex_Resp : OBBaseModel
    {
        List<OBForexData> obForexList;

        public OBForex_Resp()
        { }

        public List<OBForexData> obForexDetailList
        {
            get { return obForexList; }
            set { obForexList = value; }
        }
    }
}
