/*
 * Extends OBBaseModel with one OBTaskAppData as obTaskAppDetail, stored without checks; it stays
 * null until assigned.
 */
namespace Corp_RabbitMQ
{
    public class OBTaskProceed_Resp : OBBaseModel
    {
        OBTaskAppData obTaskAppDetailField;

        public OBTaskAppData obTaskAppDetail
        {
            get
            {
                return this.obTaskAppDetailField;
            }
            set
            {
                this.obTaskAppDetailField = value;
            }
        }
    }
}
