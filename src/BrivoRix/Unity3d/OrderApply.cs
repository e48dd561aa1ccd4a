/*
 * Requests a payment order from a remote service and returns the outcome as a Payment. apply posts
 * uid, goods_name and price as a form and signs a text built from the method, a Unix timestamp,
 * the same fields as name=value pairs and the request path. The signature is HMAC-SHA1 under
 * ApiKey, and it travels Base64-encoded in a header alongside the timestamp. The call blocks until
 * the response arrives, then reads order.id from the JSON body or keeps the error text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using LitJson;

namespace BrivoRix.Unity3d{
	public class OrderApply : MonoBehaviour{
	
		private static readonly string GameId = "YOUR_GAME_ID";
		// game private key, it's usage is not allowed to appear on game client
		private static readonly string ApiKey = "YOUR_API_KEY";
		
		// server to server Apply Order API， under server authorized POST method
		private static readonly string ApplyOrderUrl = "https://service.payment.example/mpay_sandbox/games/" + GameId + "/orders";
	
		/// <summary>
		/// Returns the raw 20-byte HMAC-SHA1 digest of the UTF-8 bytes of input, keyed with the
		/// UTF-8 bytes of key; apply Base64-encodes it.
		/// </summary>
		private static byte[] HmacSha1Sign(string key, string input) {
	
			HMACSHA1 hmacsha1 = new HMACSHA1(Encoding.GetEncoding("utf-8").GetBytes(key));
			byte[] inputBytes = Encoding.GetEncoding("utf-8").GetBytes(input);
			MemoryStream msInput = new MemoryStream(inputBytes);
			return hmacsha1.ComputeHash(msInput);
		}

		/// <summary>
		/// Whole UTC seconds since the Unix epoch, truncated to int; one value feeds both the
		/// signed text and the timestamp header.
		/// </summary>
		private static int CurrentTimestamp() {
			return (int)(System.DateTime.Now.ToUniversalTime() - new System.DateTime(1970, 1, 1)).TotalSeconds;
		}
	
		public static Payment apply(string uid, string goods_name, string price) {
		
			WWWForm form = new WWWForm();
			form.AddField("uid", uid);
			form.AddField("goods_name", goods_name);
			form.AddField("price", price);
		
			Dictionary<string, string> formParam = new Dictionary<string, string>();
			formParam.Add("uid", uid);
			formParam.Add("goods_name", goods_name);
			formParam.Add("price", price);
		
			// Pairs are joined with & after the first, e.g. uid=7&goods_name=gem&price=10.
			StringBuilder nameValueString = new StringBuilder();
			int count = 0;
			foreach (string key in formParam.Keys){
				if(count > 0){
					nameValueString.AppendFormat("&{0}={1}", key, formParam[key]);
				}else{
					nameValueString.AppendFormat("{0}={1}", key, formParam[key]);
				}
				count ++;
			}
			int timestamp = CurrentTimestamp();

			// For example
			// "POST\n1700000000\nuid=7&goods_name=gem&price=10\n/mpay_sandbox/games/<id>/orders";
			// the last part repeats the path of ApplyOrderUrl.
			string requestBody = "POST\n" + timestamp + "\n" + nameValueString.ToString() + "\n" + "/mpay_sandbox/games/" + GameId + "/orders";

			string signatureText = Convert.ToBase64String(HmacSha1Sign(ApiKey, requestBody));
		
			Dictionary<string, string> headers = new Dictionary<string, string>();
			headers.Add("Content-Type", "application/x-www-form-urlencoded; charset=utf-8");
			headers.Add("Authorization", "MPAY " + ":" + signatureText);
		
			headers.Add("X-Mpay-Timestamp", "" + timestamp);
		
			WWW www = new WWW(ApplyOrderUrl, form.data, headers);
			// Spins until the request finishes, so apply returns only after a completed response.
			while(!www.isDone){
			
			}
			Payment payment = new Payment();
			// A null error means success, and order_id is taken from the id field of the order
			// object in the JSON body.
			if (www.error == null){
				string body = www.text;
				JsonData jd = JsonMapper.ToObject(body);
				JsonData orderJd = jd["order"];
			
				payment.success = true;
				payment.order_id = (string)orderJd["id"];
	
			}else{
				payment.success = false;
				payment.error_msg = www.error;
			}
			www.Dispose();
			return payment;
		}
	}
	
	/// <summary>
	/// Result of apply: success with order_id set, or failure with error_msg holding the request
	/// error.
	/// </summary>
	public class Payment
	{
		public bool success;
		public string order_id;
		public string error_msg;
	}
	
}
