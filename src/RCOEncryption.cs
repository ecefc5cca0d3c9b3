using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

class RCOEncryption
{

    public static void EncryptTextToFile(string Data, string FileName) 
    { 
      try
      { 
      // Create instance of Rijndael for 
      // symetric encryption of the data. 
      RijndaelManaged RMCrypto = new RijndaelManaged(); 
      byte[] key = new PasswordDeriveBytes(Globals.passPhrase, Encoding.ASCII.GetBytes(Globals.saltValue), Globals.hashAlgorithm, Globals.passwordIterations).GetBytes(Globals.keySize / 8); 
      byte[] IV = Encoding.ASCII.GetBytes(Globals.initVector); 
      FileStream fsCrypt = File.Open( 
                           FileName,FileMode.OpenOrCreate); 
      // Create a CryptoStream using the FileStream  
      // and the passed key and initialization vector (IV)
      RijndaelManaged RMEncrypt = new RijndaelManaged(); 
      CryptoStream csEncrypt = new CryptoStream( 
            fsCrypt, 
            RMEncrypt.CreateEncryptor(key, IV), 
            CryptoStreamMode.Write); 
      // Create StreamWriter to write to 
       // the file using the CryptoStream 
      StreamWriter sWriter = new StreamWriter(csEncrypt); 
      try 
      { 
      // Write the input text to the file 
         sWriter.WriteLine(Data);
      } 
      catch(Exception e) 
      { 
         Console.WriteLine("An error occurred: {0}", e.Message); 
      } 
      finally 
      { 
      // Close the file 
        sWriter.Close(); 
        csEncrypt.Close(); 
        fsCrypt.Close(); 
      } 
      } 
      catch(CryptographicException ecrpt) 
      { 
      Console.WriteLine("A Cryptographic error occurred: {0}", ecrpt.Message); 
      } 
      catch(UnauthorizedAccessException ex	) 
      { 
      Console.WriteLine("A file error occurred: {0}", ex.Message); 
      } 

    }

    public static string DecryptTextFromFile(string FileName) 
    { 
      try
      { 
      // Create an instance of Rijndael to  
      // perform symmetric decryption of the data. 
      RijndaelManaged RMCrypto = new RijndaelManaged(); 
      // Create a FileStream for opening the file. 
      FileStream fsCrypt = File.Open(FileName,FileMode.OpenOrCreate); 
      byte[] key = new PasswordDeriveBytes(Globals.passPhrase, Encoding.ASCII.GetBytes(Globals.saltValue), Globals.hashAlgorithm, Globals.passwordIterations).GetBytes(Globals.keySize / 8); 
      byte[] IV = Encoding.ASCII.GetBytes(Globals.initVector); 
      RijndaelManaged RMDecrypt = new RijndaelManaged(); 
      // Create a CryptoStream using the FileStream,  
      // the key and the initialization vector (IV). 
      CryptoStream csDecrypt = new CryptoStream( 
                           fsCrypt, 
                           RMDecrypt.CreateDecryptor(key, IV), 
                           CryptoStreamMode.Read); 
      // Create a StreamReader to read the data  
      // from the CryptoStream.
      StreamReader srDecrypt = new StreamReader(csDecrypt); 
      string data = null; 
      try 
      { 
// Read the data out of the file, 
// decrypting it with the CryptoStream. 
          data = srDecrypt.ReadLine(); 
      } 
      catch (Exception e) 
      { 
          Console.WriteLine("An error occurred: {0}", e.Message); 
      } 
      finally 
      { 
          // Close everything we have opened. 
          srDecrypt.Close(); 
          csDecrypt.Close(); 
          fsCrypt.Close(); 
      } 
      // Return the read in data from the encrypted file 
      return data;
      }
      catch(CryptographicException ecrpt) 
      { 
         Console.WriteLine("A Cryptographic error occurred: {0}", ecrpt.Message); 
            return null;
      } 
      catch(UnauthorizedAccessException ex	) 
      { 
         Console.WriteLine("A file error occurred: {0}", ex.Message); 
            return null;
      } 
    } 

    public static string Encrypt(string plainText)
    {
        // Convert strings defining encryption key characteristics into byte
        // arrays. Let us assume that strings only contain ASCII codes.
        byte[] initVectorBytes = Encoding.ASCII.GetBytes(Globals.initVector);
        byte[] saltValueBytes = Encoding.ASCII.GetBytes(Globals.saltValue);


        // Convert our plaintext into a byte array.
        // Let us assume that plaintext contains UTF8-encoded characters.
        // Encode the string to a byte array using a text Encoding.
        byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);

        // First, we must create a password, from which the key will be derived.
        // This password will be generated from the specified passphrase and
        // salt value. The password will be created using the specified hash
        // algorithm. Password creation can be done in several iterations.
        PasswordDeriveBytes password = new PasswordDeriveBytes(Globals.passPhrase, saltValueBytes, Globals.hashAlgorithm, Globals.passwordIterations);

        // Use the password to generate pseudo-random bytes for the encryption
        // key. Specify the size of the key in bytes (instead of bits).
        byte[] keyBytes = password.GetBytes(Globals.keySize / 8);

        // Create uninitialized Rijndael encryption object.
        RijndaelManaged symmetricKey = new RijndaelManaged();

        // It is reasonable to set encryption mode to Cipher Block Chaining
        // (CBC). Use default options for other symmetric key parameters.
        symmetricKey.Mode = CipherMode.CBC;

        // Generate encryptor from the existing key bytes and initialization
        // vector. Key size will be defined based on the number of the key
        // bytes.
        ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

        // Define memory stream which will be used to hold encrypted data.
        MemoryStream memoryStream = new MemoryStream();

        // Define cryptographic stream (always use Write mode for encryption).
        CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
        // Start encrypting.
        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

        // Finish encrypting.
        cryptoStream.FlushFinalBlock();

        // Convert our encrypted data from a memory stream into a byte array.
        byte[] cipherTextBytes = memoryStream.ToArray();

        // Close both streams.
        memoryStream.Close();
        cryptoStream.Close();

        // Convert encrypted data into a base64-encoded string.
        string cipherText = Convert.ToBase64String(cipherTextBytes);

        // Return encrypted string.
        //if enable encrypt is false return plain text
        //else parse encypted text
        if (Globals.EnableEncrypt == true)
        {
            return cipherText;
        }
        else
        {
            return plainText;
        }
    }

    /// <summary>
    /// Decrypts specified ciphertext using Rijndael symmetric key algorithm.
    /// </summary>
    /// <param name="cipherText">
    /// Base64-formatted ciphertext value.
    /// </param>
    /// <returns>
    /// Decrypted string value.
    /// </returns>
    public static string Decrypt(string cipherText)
    {

        //if enable encrypt is false return cypher text directly (no decryption)
        if (Globals.EnableEncrypt == false)
        {
            return cipherText;
        }

        // Convert strings defining encryption key characteristics into byte
        // arrays. Let us assume that strings only contain ASCII codes.
        byte[] initVectorBytes = Encoding.ASCII.GetBytes(Globals.initVector);
        byte[] saltValueBytes = Encoding.ASCII.GetBytes(Globals.saltValue);

        // Convert our ciphertext into a byte array.
        byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

        // First, we must create a password, from which the key will be 
        // derived. This password will be generated from the specified 
        // passphrase and salt value. The password will be created using
        // the specified hash algorithm. Password creation can be done in
        // several iterations.
        PasswordDeriveBytes password = new PasswordDeriveBytes(Globals.passPhrase, saltValueBytes, Globals.hashAlgorithm, Globals.passwordIterations);

        // Use the password to generate pseudo-random bytes for the encryption
        // key. Specify the size of the key in bytes (instead of bits).
        byte[] keyBytes = password.GetBytes(Globals.keySize / 8);

        // Create uninitialized Rijndael encryption object.
        RijndaelManaged symmetricKey = new RijndaelManaged();

        // It is reasonable to set encryption mode to Cipher Block Chaining
        // (CBC). Use default options for other symmetric key parameters.
        symmetricKey.Mode = CipherMode.CBC;

        // Generate decryptor from the existing key bytes and initialization 
        // vector. Key size will be defined based on the number of the key 
        // bytes.
        ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

        // Define memory stream which will be used to hold encrypted data.
        MemoryStream memoryStream = new MemoryStream(cipherTextBytes);

        // Define cryptographic stream (always use Read mode for encryption).
        CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

        // Since at this point we don't know what the size of decrypted data
        // will be, allocate the buffer long enough to hold ciphertext;
        // plaintext is never longer than ciphertext.
        byte[] plainTextBytes = new byte[cipherTextBytes.Length];

        // Start decrypting.
        int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

        // Close both streams.
        memoryStream.Close();
        cryptoStream.Close();

        // Convert decrypted data into a string. 
        // Let us assume that the original plaintext string was UTF8-encoded.
        string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

        // Return decrypted string.   
        return plainText;
    }

}
