/*
 * Keeps one lazily created instance that holds account, age, version-count, rating-popup, reminder
 * and per-store purchase-record state, mirrored in Unity PlayerPrefs. The first read of Instance
 * builds the object and calls init once, which reads every key with a default and parses four JSON
 * arrays into typed record lists. Every property setter stores its value and then calls commit,
 * which rewrites all keys and calls PlayerPrefs.Save, so one assignment persists the whole state.
 * The IAP getters hand out the live lists, so changing their contents persists nothing until some
 * setter runs.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Prime31;


	internal class MobilePrefs
	{
		/// <summary>
		/// Record for one stored purchase; init fills each field from the JSON key of the same
		/// name.
		/// </summary>
		public class IAPInfoApple
		{
			public string id;
			public string receipt;
		}
		
		public class IAPInfoGoogle
		{
			public string id;
			public string productId;
			public string data;
			public string signature;
		}
		
		public class IAPInfoAmazon
		{
			public string sku;
			public string token;
			public string user;
		}
		
		public class IAPInfoSamsung
		{
			public string purchaseId;
			public string verifyUrl;
			public string param1;
			public string param2;
			public string param3;
		}
		
		private static MobilePrefs s_Instance = null;

		/// <summary>
		/// Values for AuthType, stored as an int under "authType"; NONE (0) is also the default
		/// when the key is absent.
		/// </summary>
		public static int MOBILE_AUTH_NONE = 0;
		public static int MOBILE_AUTH_HASH = 1;
		public static int MOBILE_AUTH_FACEBOOK = 2;

		private bool _userRegistered;
		private int _userId;
		private int _authType = MOBILE_AUTH_NONE;
		private string _authHash;

		private bool _ageVerified;
		private bool _ageCriteriaMet;

		private string _currentVersion;
		private int _currentVersionCount;
		
		private bool _ratePopupEnabled;

		private int _buyGemsReminder = 0;

		private List<IAPInfoApple> _iapDataApple = new List<IAPInfoApple>();
		private List<IAPInfoGoogle> _iapDataGoogle = new List<IAPInfoGoogle>();
		private List<IAPInfoAmazon> _iapDataAmazon = new List<IAPInfoAmazon>();
		private List<IAPInfoSamsung> _iapDataSamsung = new List<IAPInfoSamsung>();

		/// <summary>
		/// PlayerPrefs is read only here, on first creation; later reads return the cached fields.
		/// </summary>
		public static MobilePrefs Instance
		{
			get {
				if (s_Instance == null)
				{
					s_Instance = new MobilePrefs();
					s_Instance.init();
				}
				return s_Instance;
			}
		}

		/// <summary>
		/// Like every setter below, this writes and saves all keys, not only the changed one, so
		/// setting several properties in a row saves once per assignment.
		/// </summary>
		public bool IsUserRegistered
		{
			get { return _userRegistered; }
			set
			{
				_userRegistered = value;
				commit();
			}
		}
		public int UserId
		{
			get { return _userId; }
			set
			{
				_userId = value;
				commit();
			}
		}
		public int AuthType
		{
			get { return _authType; }
			set
			{
				_authType = value;
				commit();
			}
		}
		public string AuthHash
		{
			get { return _authHash; }
			set
			{
				_authHash = value;
				commit();
			}
		}
		
		public bool IsAgeVerified
		{
			get { return _ageVerified; }
			set
			{
				_ageVerified = value;
				commit();
			}
		}
		public bool IsAgeCriteriaMet
		{
			get { return _ageCriteriaMet; }
			set
			{
				_ageCriteriaMet = value;
				commit();
			}
		}
		
		public int BuyGemsReminder
		{
			get { return _buyGemsReminder; }
			set
			{
				_buyGemsReminder = value;
				commit();
			}
		}
		
		
		public string CurrentVersion
		{
			get { return _currentVersion; }
			set
			{
				_currentVersion = value;
				commit();
			}
		}
		
		public int CurrentVersionCount
		{
			get { return _currentVersionCount; }
			set
			{
				_currentVersionCount = value;
				commit();
			}
		}
		
		public bool RatePopupEnabled
		{
			get { return _ratePopupEnabled; }
			set
			{
				_ratePopupEnabled = value;
				commit();
			}
		}
		
		/// <summary>
		/// Assigning a new list replaces it and commits; adding to the returned list does not
		/// persist until a setter runs.
		/// </summary>
		public List<IAPInfoApple> IAPDataApple
		{
			get { return _iapDataApple; }
			set
			{
				_iapDataApple = value;
				commit();
			}
		}
		
		public List<IAPInfoGoogle> IAPDataGoogle
		{
			get { return _iapDataGoogle; }
			set
			{
				_iapDataGoogle = value;
				commit();
			}
		}
		
		public List<IAPInfoAmazon> IAPDataAmazon
		{
			get { return _iapDataAmazon; }
			set
			{
				_iapDataAmazon = value;
				commit();
			}
		}
		
		public List<IAPInfoSamsung> IAPDataSamsung
		{
			get { return _iapDataSamsung; }
			set
			{
				_iapDataSamsung = value;
				commit();
			}
		}

		/// <summary>
		/// Booleans are stored as ints and any value above 0 reads as true; missing keys fall back
		/// to the defaults given here.
		/// </summary>
		private void init()
		{
			_userRegistered = (PlayerPrefs.GetInt( "userRegistered", 0 ) > 0);
			_userId = PlayerPrefs.GetInt( "userId", 0 );
			_authType = PlayerPrefs.GetInt( "authType", MOBILE_AUTH_NONE );
			_authHash = PlayerPrefs.GetString( "authHash", string.Empty );
			
			_ageVerified = (PlayerPrefs.GetInt( "ageVerified", 0 ) > 0);
			// Defaults to 1, so with no stored key the criteria count as met; ratePopupEnabled
			// likewise defaults to true.
			_ageCriteriaMet = (PlayerPrefs.GetInt( "ageCriteriaMet", 1 ) > 0);
			
			_currentVersion = PlayerPrefs.GetString( "currentVersion", string.Empty );
			_currentVersionCount = PlayerPrefs.GetInt( "currentVersionCount", 0 );
			
			_ratePopupEnabled = (PlayerPrefs.GetInt( "ratePopupEnabled", 1 ) > 0);
			
			_buyGemsReminder = PlayerPrefs.GetInt( "buyGemsReminder", 0 );

			// The list is reset first, so it holds only what parses now; if the stored text does
			// not come back as a JSON array, it stays empty.
			_iapDataApple = new List<IAPInfoApple>(); string iapDataApple = PlayerPrefs.GetString( "iapDataApple", string.Empty );
			try {
				var json = (Json.Deserialize( iapDataApple ) as List<object>);
				if (json != null) {
					foreach (object item in json) {
						// An element that is not an object leaves r null, and a missing key makes
						// the indexer throw; the catch then keeps the entries already added and
						// drops this one and the rest. For example, in a three-element array whose
						// second element lacks "receipt", only the first record is loaded.
						Dictionary<string, object> r = item as Dictionary<string, object>;
						IAPInfoApple info = new IAPInfoApple();
						// A value that is not a string becomes a null field rather than an error.
						info.id = r[ "id" ] as string;
						info.receipt = r[ "receipt" ] as string;
						
						_iapDataApple.Add( info );
					}
				}
			}
			catch (Exception) {}

			// Same loading rule as the Apple list, with four string fields per record.
			_iapDataGoogle = new List<IAPInfoGoogle>(); string iapDataGoogle = PlayerPrefs.GetString( "iapDataGoogle", string.Empty );
			try {
				var json = (Json.Deserialize( iapDataGoogle ) as List<object>);
				if (json != null) {
					foreach (object item in json) {
						Dictionary<string, object> r = item as Dictionary<string, object>;
						IAPInfoGoogle info = new IAPInfoGoogle();
						info.id = r[ "id" ] as string;
						info.productId = r[ "productId" ] as string;
						info.data = r[ "data" ] as string;
						info.signature = r[ "signature" ] as string;
						
						_iapDataGoogle.Add( info );
					}
				}
			}
			catch (Exception) {}
			
			_iapDataAmazon = new List<IAPInfoAmazon>(); string iapDataAmazon = PlayerPrefs.GetString( "iapDataAmazon", string.Empty );
			try {
				var json = (Json.Deserialize( iapDataAmazon ) as List<object>);
				if (json != null) {
					foreach (object item in json) {
						Dictionary<string, object> r = item as Dictionary<string, object>;
						IAPInfoAmazon info = new IAPInfoAmazon();
						info.sku = r[ "sku" ] as string;
						info.token = r[ "token" ] as string;
						info.user = r[ "user" ] as string;
						
						_iapDataAmazon.Add( info );
					}
				}
			}
			catch (Exception) {}

			_iapDataSamsung = new List<IAPInfoSamsung>(); string iapDataSamsung = PlayerPrefs.GetString( "iapDataSamsung", string.Empty );
			try {
				var json = (Json.Deserialize( iapDataSamsung ) as List<object>);
				if (json != null) {
					foreach (object item in json) {
						Dictionary<string, object> r = item as Dictionary<string, object>;
						IAPInfoSamsung info = new IAPInfoSamsung();
						info.purchaseId = r[ "purchaseId" ] as string;
						info.verifyUrl = r[ "verifyUrl" ] as string;
						info.param1 = r[ "param1" ] as string;
						info.param2 = r[ "param2" ] as string;
						info.param3 = r[ "param3" ] as string;
						
						_iapDataSamsung.Add( info );
					}
				}
			}
			catch (Exception) {}
		}

		/// <summary>
		/// Writes every field back under the keys init reads; booleans go out as 1/0 to match
		/// init's greater-than-zero test.
		/// </summary>
		private void commit()
		{
			PlayerPrefs.SetInt( "userRegistered", _userRegistered? 1: 0 );
			PlayerPrefs.SetInt( "userId", _userId );
			PlayerPrefs.SetInt( "authType", _authType );
			PlayerPrefs.SetString( "authHash", _authHash );
			
			PlayerPrefs.SetInt( "ageVerified", _ageVerified? 1: 0 );
			PlayerPrefs.SetInt( "ageCriteriaMet", _ageCriteriaMet? 1: 0 );
			
			PlayerPrefs.SetString( "currentVersion", _currentVersion );
			PlayerPrefs.SetInt( "currentVersionCount", _currentVersionCount );
			
			PlayerPrefs.SetInt( "ratePopupEnabled", _ratePopupEnabled? 1: 0 );
			
			PlayerPrefs.SetInt( "buyGemsReminder", _buyGemsReminder );
			
			// Each record list is stored as one JSON string, encoded with Prime31 Json.
			PlayerPrefs.SetString( "iapDataApple", Prime31.Json.jsonEncode(_iapDataApple) );
			PlayerPrefs.SetString( "iapDataGoogle", Prime31.Json.jsonEncode(_iapDataGoogle) );
			PlayerPrefs.SetString( "iapDataAmazon", Prime31.Json.jsonEncode(_iapDataAmazon) );
			PlayerPrefs.SetString( "iapDataSamsung", Prime31.Json.jsonEncode(_iapDataSamsung) );
			
			// Flushes the written keys to persistent storage now, rather than leaving them until
			// the application quits.
			PlayerPrefs.Save();
		}
	}
