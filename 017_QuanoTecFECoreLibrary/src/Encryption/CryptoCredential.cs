using System;

namespace QuanoTec.FE.CoreLibrary.Encryption {
	/// <summary>
	/// Classe che gestisce la criptazione e la decriptazione dei dati inviati 
	/// tramite le coppie nome/valore nei parametri nella Url.
	/// </summary>
	/// <remarks>
	/// Attenzione! Nel caso si vogliano utilizzare password diverse è necessario
	/// effettuare un re-deploy nei sistemi che devono decriptare la stringa criptata
	/// in modo da aggiornare le Dll con le password
	/// </remarks>
	internal static class CryptoCredential {

		/// <summary>
		/// Prefisso che viene utilizzato per marcare le stringhe criptate ed
		/// evitare di criptarle/decriptarle più di una volta nel caso fosse necessario
		/// criptare il flusso dati
		/// </summary>
		private const string encryptionPrefix = "!?=!<enc]>=@!";

		/// <summary>
		/// Password per la criptazione e la decriptazione delle stringhe di accesso
		/// </summary>
		private const string encryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

		#region METODI PUBBLICI STATICI

		/// <summary>
		/// Cripta la Username utilizzata per autenticazione servizio
		/// </summary>
		/// <param name="userName">
		/// Username utilizzata per l'accesso al servizio erogato da PA.
		/// </param>
		/// <returns>
		/// Username criptata
		/// </returns>
		internal static string EncryptUsername(string userName) {
			// Null or empty input returns string.Empty, never null, so a round trip turns null
			// into an empty string.
			return Encrypt(userName);
		}

		/// <summary>
		/// Decripta la Username utilizzata per l'accesso al servizio erogato da PA.
		/// </summary>
		/// <param name="userName">Username da decriptare</param>
		/// <returns>Username chiara</returns>
		internal static string DecryptUsername(string userName) {
			// A value without the prefix is returned unchanged, so a username stored in clear
			// still reads correctly. Null stays null.
			return Decrypt(userName);
		}

		/// <summary>
		/// Cripta la Password utilizzata per autenticazione servizio
		/// </summary>
		/// <param name="password">
		/// Password utilizzata per l'accesso al servizio erogato da PA.
		/// </param>
		/// <returns>
		/// Password criptata
		/// </returns>
		internal static string EncryptPassword(string password) {
			// Richiama il metodo generico
			return Encrypt(password);
		}

		/// <summary>
		/// Decripta la Password utilizzata per l'accesso al servizio erogato da PA.
		/// </summary>
		/// <param name="password">Password da decriptare</param>
		/// <returns>Password chiara</returns>
		internal static string DecryptPassword(string password) {
			// Richiama il metodo generico
			return Decrypt(password);
		}

		/// <summary>
		/// Cripta Token utilizzata per autenticazione certificata servizio
		/// </summary>
		/// <param name="securityToken">
		/// Token utilizzata per l'accesso al servizio erogato da PA.
		/// </param>
		/// <returns>
		/// Token criptata
		/// </returns>
		internal static string EncryptSecurityToken(string securityToken) {
			// Any value that reaches Encrypt gets the prefix added again, with no check for one
			// already there.
			return Encrypt(securityToken);
		}

		/// <summary>
		/// Decripta la Token utilizzata per l'accesso al servizio erogato da PA.
		/// </summary>
		/// <param name="securityToken">Token da decriptare</param>
		/// <returns>Token chiara</returns>
		internal static string DecryptSecurityToken(string securityToken) {
			// Encrypt and Decrypt share one key for all three credential kinds. A token encrypted
			// by EncryptSecurityToken therefore also decodes through DecryptPassword or
			// DecryptUsername.
			return Decrypt(securityToken);
		}

		#endregion


		#region METODI PRIVATI STATICI

		/// <summary>
		/// Metodo generico utilizzato per criptare i dati di connessione
		/// ai servizi erogati da terzi.
		/// </summary>
		/// <param name="value">
		/// Dato da criptare
		/// </param>
		/// <returns>
		/// Stringa contenente il dato criptato con il prefisso utilizzato
		/// per evitare un'altra criptazione
		/// </returns>
		private static string Encrypt(string value) {
			// Variabile in uscita
			string encryptedValue = string.Empty;

			// Verifica la lunghezza della stringa
			if (!String.IsNullOrEmpty(value)) {
				// Cripta la stringa
				encryptedValue = Crypto.Encrypt(value, encryptionKey);
				// Decrypt only decodes values that start with this prefix. Without it the stored
				// value would come back from Decrypt as ciphertext, with no error raised. Null or
				// empty input skips this step and yields an empty string with no prefix.
				encryptedValue = encryptionPrefix + encryptedValue;
			}

			// Restituisce il valore
			return encryptedValue;
		}

		/// <summary>
		/// Metodo generico utilizzato per decriptare i dati di connessione
		/// ai servizi erogati da terzi.
		/// </summary>
		/// <param name="value">
		/// Dato da decriptare
		/// </param>
		/// <returns>
		/// Stringa contenente il dato decriptato
		/// </returns>
		private static string Decrypt(string value) {
			// Variabile in uscita
			string decryptedValue = value;

			// Verifica la lunghezza della stringa
			if ((!String.IsNullOrEmpty(value)) && (value.StartsWith(encryptionPrefix))) {
				// Decripta la stringa
				decryptedValue = Crypto.Decrypt(value.Replace(encryptionPrefix, ""), encryptionKey);
			}

			// Restituisce il valore
			return decryptedValue;
		}

		#endregion
	}
}
