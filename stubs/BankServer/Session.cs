// The bank's back end's working replacement (stand-in for a server that can't be had): one user's
// login and, once open, session. The login moves through the stages in order; the session is open
// from the corporate password on (the app keeps the user's id from that reply) until logout.
using System;
using System.Collections.Generic;
using Corp_RabbitMQ;

namespace BankServer
{
    public enum Stage
    {
        /// <summary>Company code, user name and login password checked (LoginActivity).</summary>
        Password = 1,
        /// <summary>Corporate password checked (LoginPasswordActivity): the session is open.</summary>
        CorporatePassword = 2,
        /// <summary>Token PIN checked (TokenPinActivity).</summary>
        TokenPin = 3,
        /// <summary>Terms accepted and the access token issued (notification fetch or UPDATETNC).</summary>
        Active = 4,
    }

    public sealed class Session
    {
        public User User { get; }
        public string UniqCaId { get; }
        public Stage Stage { get; set; }
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public DateTime Started { get; } = DateTime.UtcNow;
        public DateTime? Ended { get; set; }

        /// <summary>What the user did in this session; the logout reply lists it.</summary>
        public List<OBTransactionData> Activities { get; } = new List<OBTransactionData>();

        public Session(User user, string uniqCaId)
        {
            User = user;
            UniqCaId = uniqCaId;
            Stage = Stage.Password;
        }

        public bool IsOpen => Ended == null && Stage >= Stage.CorporatePassword;

        public OBTransactionData Record(string transactionCode, string statusCode, string referenceNumber)
        {
            var entry = new OBTransactionData
            {
                id = (Activities.Count + 1).ToString(),
                transactionCode = transactionCode,
                statusCode = statusCode,
                referenceNumber = referenceNumber,
                username = User.UserName,
                createdDatetime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            };
            Activities.Add(entry);
            return entry;
        }
    }
}
