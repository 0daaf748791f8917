/*
 * Declares small client contracts: choosing a host from candidates, identifying protocol headers
 * and methods by numeric ids, and authentication where a named factory supplies mechanism
 * instances that answer challenges.
 */
using System;
using RabbitMQ.Client.Impl;
using RabbitMQ.Util;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net.Security;
using Newtonsoft.Json.Linq;

namespace RabbitMQ.Client
{
    public interface IHostnameSelector
    {
        /// <summary>
        /// Returns one entry from the given host list; the selection rule is up to the implementer.
        /// </summary>
        string NextFrom(System.Collections.Generic.IList<System.String> options);
    }
}
namespace RabbitMQ.Client
{
  public interface IContentHeader : ICloneable
  {
    int ProtocolClassId { get; }

    string ProtocolClassName { get; }
  }
}
namespace RabbitMQ.Client
{
  /// <summary>Support interface: every custom authentication mechanism
  /// must also implement this interface to create the AuthMechanism
  /// instances used during authentication.</summary>
  public interface AuthMechanismFactory
  {
    string Name { get; }
    AuthMechanism GetInstance();
  }

    public interface AuthMechanism
    {
        /// <summary>
        /// Turns the server's challenge bytes into response bytes, with the connection factory
        /// passed in for its settings.
        /// </summary>
        byte[] handleChallenge(byte[] challenge, IConnectionFactory factory);
    }


    public interface IMethod
    {
        int ProtocolClassId { get; }

        int ProtocolMethodId { get; }

        string ProtocolMethodName { get; }
    }
}
