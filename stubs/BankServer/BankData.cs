// The bank's back end's working replacement (stand-in for a server that can't be had): the shape of
// bank.json, the bank's data. It is read once at start; what the requests change (passwords, terms
// accepted, last login…) is changed on these objects in memory, never written back.
using System;
using System.Collections.Generic;

namespace BankServer
{
    public sealed partial class BankData
    {
        public BankInfo Bank { get; set; }
        public List<Company> Companies { get; set; } = new List<Company>();
        public List<PermissionInfo> Permissions { get; set; } = new List<PermissionInfo>();
        public List<User> Users { get; set; } = new List<User>();
        public Terms Terms { get; set; }
        public List<ForexRate> Forex { get; set; } = new List<ForexRate>();
        public List<Location> Locations { get; set; } = new List<Location>();
    }

    public sealed class BankInfo
    {
        public string Name { get; set; }
        public string DomainId { get; set; }
        public string ApiVersion { get; set; }
        public string ReferencePrefix { get; set; }
        /// <summary>The lifetime of an access token, in seconds (the reply's expires_in).</summary>
        public int SessionSeconds { get; set; }
        public string TokenType { get; set; }
        public string TokenScope { get; set; }
    }

    public sealed partial class Company
    {
        public string Code { get; set; }
        public string CorpId { get; set; }
        public string Name { get; set; }
        public string CifNo { get; set; }
        public string BusRegNo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CountryCode { get; set; }
        public string CityCode { get; set; }
        public string PostalCode { get; set; }
        public string Email { get; set; }
        public string ContactPerson { get; set; }
        public string ContactNo { get; set; }
        public string Status { get; set; }
    }

    public sealed class PermissionInfo
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
    }

    public sealed partial class User
    {
        public string Id { get; set; }
        public string CompanyCode { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string JobTitle { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        /// <summary>The login password (LoginActivity; changed by the first login and forgot password).</summary>
        public string Password { get; set; }
        /// <summary>The corporate password (LoginPasswordActivity).</summary>
        public string CorporatePassword { get; set; }
        public string TokenPin { get; set; }
        public string TokenSerialNumber { get; set; }
        public bool TermsAccepted { get; set; }
        public bool FirstLogin { get; set; }
        public DateTime? LastLoginTime { get; set; }
        public DateTime? LastLogoutTime { get; set; }
        /// <summary>The urls of the pages the user may use (see Permissions).</summary>
        public List<string> Permissions { get; set; } = new List<string>();
    }

    public sealed class Terms
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public int Version { get; set; }
        public string Description { get; set; }
    }

    public sealed class ForexRate
    {
        public string Currency { get; set; }
        public string BuyingTT { get; set; }
        public string SellingTT { get; set; }
        public string BuyingNotes { get; set; }
        public string SellingNotes { get; set; }
        public string BuyingDD { get; set; }
    }

    public sealed class Location
    {
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>"Branch" or "ATM", as GmapOne sends locationType.</summary>
        public string Type { get; set; }
        /// <summary>"CHANNEL" (branches) or "TERMINAL" (ATMs), as GmapOne sends category.</summary>
        public string Category { get; set; }
        public string Unit { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Postcode { get; set; }
        public string Province { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Status { get; set; }
        public List<string> Hours { get; set; } = new List<string>();
        public List<Contact> Contacts { get; set; } = new List<Contact>();
        public List<string> Services { get; set; } = new List<string>();
    }

    public sealed class Contact
    {
        public string Type { get; set; }
        public string Value { get; set; }
    }
}
