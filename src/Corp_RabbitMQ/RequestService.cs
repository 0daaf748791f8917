/*
 * Performs a blocking request/reply exchange over RabbitMQ. Each call opens its own connection and
 * declares a temporary reply queue named by the broker. It copies the request fields into message
 * headers and publishes the payload to the queue named by request.qname. It then waits for the
 * reply whose correlation id matches, prints it, and deserializes it into the caller's chosen
 * type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Corp_RabbitMQ
{
	public class RequestService
	{
		public RequestService ()
		{
			
		}

		/// <summary>
		/// Returns the deserialized reply, or default(ObModel) when no matching reply arrives
		/// before a 10 second gap with no incoming messages.
		/// </summary>
		public static ObModel Call<ObModel>(ServiceHeader request) {
      /* --------------------------------
       *  CONNECTION
       */
			var factory = new ConnectionFactory() { HostName = "hostname", UserName = "username", Password = "password", RequestedConnectionTimeout = 20000 };
			// The connection is created before the try, so the finally block only runs once a
			// connection exists; a failure here propagates to the caller.
			var connection = factory.CreateConnection();
			try
			{

			using (var channel = connection.CreateModel())
			{
				/*-----------------------------------------------
				 * REPLY QUEUE - CALLBACK QUEUE
				 */
				var replyQueueName = channel.QueueDeclare().QueueName;
				// This consumer buffers deliveries in consumer.Queue, which the wait loop below
				// reads from.
				var consumer = new QueueingBasicConsumer(channel);

				//queue, autoAck, consumer
				var consumerTag = channel.BasicConsume(replyQueueName, true, consumer);
        

        // Dictionary.Add throws on a duplicate key, so each header name must appear only once in
        // this list.
        Dictionary<string, object> headers = new Dictionary<string, object>();
        headers.Add("username", request.userName);
        headers.Add("password", request.password);
        headers.Add("userId", request.userId);
        headers.Add("serviceDest", request.serviceDest);
        headers.Add("Content-type", "application/json");
        headers.Add("companyCode", request.companyCode);
        headers.Add("corporateInfo", request.corporateInfo);
        headers.Add("accountNumber", request.accountNumber);
        headers.Add("accountCurrency", request.accountCurrency);
        headers.Add("holdMailCode", request.holdMailCode);
        headers.Add("transferAmount", request.transferAmount);
        headers.Add("transactionDate", request.transactionDate);
        headers.Add("checkServiceDest", request.checkServiceDest);
        headers.Add("accessToken", request.accessToken);
        headers.Add("chequeNo", request.chequeNo);
        headers.Add("transactionRecordNumber", request.transactionRecordNumber);
        headers.Add("payeeCode", request.payeeCode);
        headers.Add("payeeId", request.payeeId);
        headers.Add("refId", request.refId);
        headers.Add("categoryCode", request.categoryCode);
        headers.Add("subCategoryCode", request.subCategoryCode);
        headers.Add("dateRange", request.dateRange);
        headers.Add("billServiceType", request.billServiceType);
        headers.Add("oldPassword", request.oldPassword);
        headers.Add("newPassword", request.newPassword);
        headers.Add("accountType", request.accountType);
        headers.Add("state", request.state);
        headers.Add("locationType", request.locationType);
        headers.Add("category", request.category);
        

				// A fresh id for every call lets the loop tell this request's reply apart from any
				// other message on the reply queue.
				var corrId = Guid.NewGuid().ToString();

        //declare basicProps for cntrl purpose
        var rqBasicProps = channel.CreateBasicProperties();
        rqBasicProps.Headers = headers;
				// The responder sends its answer to this queue, which this method is already
				// consuming from.
				rqBasicProps.ReplyTo = replyQueueName;
				rqBasicProps.CorrelationId = corrId;
        //UTF-8 encoding OB expects
        var rqBody = Encoding.UTF8.GetBytes(request.payload);

				//exchange, routingKey, basicProperties, body
        channel.BasicPublish("", request.qname, rqBasicProps, rqBody);

				BasicDeliverEventArgs ea;
				// Dequeue returns false after 10 seconds with no message. A non-matching message
				// restarts the wait and is dropped, since autoAck is on, so the total wait can
				// exceed 10 seconds.
				while (consumer.Queue.Dequeue(10 * 1000, out ea))
				{
					/* check to see the unique CorrelationId of request */
					if (ea.BasicProperties.CorrelationId == corrId)
					{
						
            Console.WriteLine("[x] Response : " + Encoding.UTF8.GetString(ea.Body));            
            // The parse only feeds the console dump below, but it throws unless the body is a JSON
            // object, so a JSON array or scalar reply aborts the call.
            var result = JObject.Parse(Encoding.UTF8.GetString(ea.Body));
            //convert result into StringBuilder
            StringBuilder sb = new StringBuilder();
          
            foreach (KeyValuePair<String, JToken> ss in result)
            {
              sb.AppendLine(string.Format("{0}{1}{2}",
              ss.Key, " : ", ss.Value));
            };
            Console.WriteLine(sb.ToString());

						// Deserializes the same body again, this time into the requested type.
						ObModel resp = JsonConvert.DeserializeObject<ObModel>(Encoding.UTF8.GetString(ea.Body) );

						connection.Close();
						return resp;
					}
				}
			}
			Console.WriteLine("did not receive response from SYSTEM.DEF.RESPONSE");
			connection.Close();
			// For reference types this is null, so callers must check the result before reading
			// its members.
			return default(ObModel);
			}
			finally
			{
				connection.Dispose();
			}
		}
	}
}
