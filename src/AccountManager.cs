/*
 * Plain property bags with only string properties: one for a login result (user, session, login
 * type, country, token and its expiry, social ID), one for a payment request and one for a
 * customer-support report. No logic lives here; even amount and level are held as text.
 */
using UnityEngine;
using System.Xml.Serialization;

public class VNLoginInfo
{
	public string userID {get;set;}
	public string userName {get;set;}
	public string sessionID {get;set;}
	public string loginType {get;set;}
	public string countryCode {get;set;}
	public string Token {get;set;}
	public string Token_expirationtime {get;set;}
	public string GG_Authcode {get;set;}
    public string socialID { get; set; } 
}

public class VNPayEntity
{
	public string userID {get;set;}
	public string serverID {get;set;}
	public string itemID {get;set;}
	public string appTransID {get;set;}
	public string addInfo {get;set;}
	/// <summary>
	/// The amount is text, so callers format it before setting and parse it after reading.
	/// </summary>
	public string amount {get;set;}
	public string itemdisplayname {get;set;}
}
public class CustomerSupportEntity{
	public string roleName {get;set;}
	public string level {get;set;}
	public string guildName {get;set;}
	public string description {get;set;}
	public string serverID {get;set;}
}
