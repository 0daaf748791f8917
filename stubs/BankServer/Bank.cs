// The bank's back end's working replacement (stand-in for a server that can't be had): its state —
// the data read from bank.json, the logins and sessions in progress, the password resets asked for —
// and the pieces every reply is built from (the app's own OBHeader, OBUser, OBCorporateInfo…).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BankServer
{
    public sealed partial class Bank
    {
        /// <summary>The success status code of OBHeader.</summary>
        public const string StatusOk = "000";

        readonly Dictionary<string, Session> logins = new Dictionary<string, Session>(StringComparer.Ordinal);
        readonly Dictionary<string, Session> sessions = new Dictionary<string, Session>(StringComparer.Ordinal);
        int references;

        public BankData Data { get; }

        /// <summary>Users who proved who they are with their token in the forgot-password step one,
        /// by user id; step two may then set their password.</summary>
        public Dictionary<string, User> PasswordResets { get; } = new Dictionary<string, User>(StringComparer.Ordinal);

        Bank(BankData data)
        {
            Data = data;
        }

        public static Bank Load(string path)
        {
            var data = JsonConvert.DeserializeObject<BankData>(File.ReadAllText(path));
            if (data?.Bank == null)
            {
                throw new InvalidDataException(path + " holds no bank");
            }
            return new Bank(data);
        }

        // ---- users and companies -------------------------------------------------------------

        public static bool Same(string a, string b)
        {
            return a != null && b != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public User FindUser(string userId)
        {
            return userId == null ? null : Data.Users.FirstOrDefault(u => u.Id == userId);
        }

        public Company CompanyOf(User user)
        {
            return Data.Companies.FirstOrDefault(c => Same(c.Code, user.CompanyCode));
        }

        // ---- logins and sessions -------------------------------------------------------------

        /// <summary>A login whose password was right: the next step names it by its uniqCaId.</summary>
        public Session BeginLogin(User user)
        {
            foreach (var old in logins.Where(p => p.Value.User == user).Select(p => p.Key).ToList())
            {
                logins.Remove(old);
            }
            var login = new Session(user, Guid.NewGuid().ToString("N"));
            logins[login.UniqCaId] = login;
            return login;
        }

        public Session FindLogin(string uniqCaId)
        {
            Session login;
            return uniqCaId != null && logins.TryGetValue(uniqCaId, out login) ? login : null;
        }

        /// <summary>The corporate password was right: the login becomes the user's open session
        /// (a session the user still had is ended).</summary>
        public void OpenSession(Session login)
        {
            logins.Remove(login.UniqCaId);
            Session old;
            if (sessions.TryGetValue(login.User.Id, out old))
            {
                old.Ended = DateTime.UtcNow;
            }
            login.Stage = Stage.CorporatePassword;
            sessions[login.User.Id] = login;
        }

        /// <summary>The open session of the user the request names (userId header) that has got at
        /// least to the given stage; otherwise the request is refused.</summary>
        public Session SessionOf(Request request, Stage atLeast)
        {
            Session session;
            string userId = request["userId"];
            if (userId == null || !sessions.TryGetValue(userId, out session) || !session.IsOpen)
            {
                throw new BankFault(Faults.Session, "You are not logged in, or your session has ended. Please log in again.");
            }
            if (session.Stage < atLeast)
            {
                throw new BankFault(Faults.Refused, atLeast == Stage.TokenPin
                    ? "Please enter your token PIN first."
                    : "Please complete your login first.");
            }
            return session;
        }

        public void CloseSession(Session session)
        {
            session.Ended = DateTime.UtcNow;
            session.User.LastLogoutTime = session.Ended;
            sessions.Remove(session.User.Id);
        }

        // ---- reply pieces --------------------------------------------------------------------

        public string NextReference()
        {
            references++;
            return Data.Bank.ReferencePrefix + DateTime.UtcNow.ToString("yyyyMMdd") + references.ToString("D5");
        }

        public static string Epoch(DateTime? time)
        {
            return time == null ? null
                : new DateTimeOffset(DateTime.SpecifyKind(time.Value, DateTimeKind.Utc)).ToUnixTimeMilliseconds().ToString();
        }

        public OBHeader Header(Request request, User user, bool success = true, string statusCode = StatusOk, string statusMessage = "Success")
        {
            return new OBHeader
            {
                id = request.CorrelationId,
                domainId = Data.Bank.DomainId,
                version = Data.Bank.ApiVersion,
                dateTimeIn = request.Received.ToString("o"),
                dateTimeOut = DateTime.UtcNow.ToString("o"),
                success = success,
                statusCode = statusCode,
                statusMessage = statusMessage,
                referenceNumber = NextReference(),
                username = user?.UserName,
                userId = user?.Id,
            };
        }

        public OBBaseModel FaultReply(Request request, BankFault fault)
        {
            return new OBBaseModel
            {
                obHeader = Header(request, FindUser(request["userId"]), false, fault.Code, fault.Message),
                fault = new OBFault { code = fault.Code, message = fault.Message },
            };
        }

        public OBUser UserDetail(User user)
        {
            return new OBUser
            {
                id = user.Id,
                username = user.UserName,
                firstName = user.FirstName,
                lastName = user.LastName,
                jobTitle = user.JobTitle,
                email = user.Email,
                mobilePhone = user.Mobile,
                tokenSerialNumber = user.TokenSerialNumber,
                lastLoginTime = Epoch(user.LastLoginTime),
                lastLogoutTime = Epoch(user.LastLogoutTime),
                domainId = Data.Bank.DomainId,
                statusCode = "ACTIVE",
                enabled = true,
                accountNonExpired = true,
                accountNonLocked = true,
                credentialsNonExpired = true,
            };
        }

        public OBCorporateInfo CorporateInfo(User user)
        {
            Company c = CompanyOf(user);
            return c == null ? null : new OBCorporateInfo
            {
                corpId = c.CorpId,
                corpCode = c.Code,
                cifNo = c.CifNo,
                corpUserName = user.UserName,
                corpName = c.Name,
                busRegNo = c.BusRegNo,
                address1 = c.Address1,
                address2 = c.Address2,
                countryCode = c.CountryCode,
                cityCode = c.CityCode,
                postalCode = c.PostalCode,
                emailAddress = c.Email,
                status = c.Status,
                contactPerson = c.ContactPerson,
                contactNo = c.ContactNo,
                contactEmail = c.Email,
            };
        }

        public List<OBPermission> PermissionsOf(User user)
        {
            return Data.Permissions.Where(p => user.Permissions.Contains(p.Url))
                .Select(p => new OBPermission { id = p.Id, name = p.Name, url = p.Url }).ToList();
        }

        public OBTerm TermsDetail()
        {
            Terms t = Data.Terms;
            return t == null ? null : new OBTerm
            {
                id = t.Id,
                code = t.Code,
                name = t.Name,
                description = t.Description,
                version = t.Version,
                domainId = Data.Bank.DomainId,
                statusCode = "ACTIVE",
            };
        }

        /// <summary>
        /// Adds the session's token to a reply. It is written as plain JSON with OBToken's member
        /// names rather than through the app's OBToken: that class keeps its tokens in the app's
        /// static CertificatePaths (so building one here would overwrite the app's own token when the
        /// bank runs in the app's process) and its expires_in getter reads the app's hidden resource.
        /// </summary>
        public JObject WithToken(OBBaseModel reply, Session session)
        {
            JObject json = JObject.FromObject(reply, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            json["token"] = new JObject
            {
                ["access_token"] = session.AccessToken,
                ["token_type"] = Data.Bank.TokenType,
                ["refresh_token"] = session.RefreshToken,
                ["expires_in"] = Data.Bank.SessionSeconds,
                ["scope"] = Data.Bank.TokenScope,
            };
            return json;
        }
    }
}
