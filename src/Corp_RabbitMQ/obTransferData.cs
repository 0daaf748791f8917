/*
 * Holds a transfer's references and statusCode as two unchecked strings; references is backed by a
 * field named refer.
 */
namespace Corp_RabbitMQ
{
    public class obTransferData
    {
        string refer, _statusCode;

        public obTransferData() { }

        public string references { get { return refer;   } set { refer = value; } }
        public string statusCode { get { return _statusCode; } set { _statusCode = value; } }
    }
}
