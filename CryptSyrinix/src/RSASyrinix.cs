/*
 * Command-line tool that creates RSA key files and encrypts or decrypts whole files. Main reads a
 * switch from the arguments and either writes a new key pair as XML files under the program's RSA
 * folder, or loads an X.509 certificate and passes its RSA key to the file methods. Encryption is
 * hybrid. cifrar encrypts the file bytes with the platform's default symmetric algorithm and wraps
 * that random key with RSA PKCS#1 key exchange. It outputs the wrapped key, then the IV, then the
 * ciphertext, and descifrar splits that same layout back apart. The file methods read the whole
 * source, transform it and write the result next to it. The source is deleted only when a result
 * was produced and delSource is set.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.IO;

namespace CryptSyrinix
{
    /// <summary>
    /// Instance state is limited to paths, the key size and a certificate. The crypto and file
    /// helpers are static and share no state apart from the padding flag.
    /// </summary>
    public class RSASyrinix
    {
        /// <summary>
        /// Main sets this to the application base directory followed by "RSA". The /k option builds
        /// both key file paths under it.
        /// </summary>
        public string workPath { get; set; }  
        /// <summary>
        /// Set by /k to workPath plus the given name and ".key". That file receives the full key
        /// pair as XML.
        /// </summary>
        public string fileKey_private { get; set; }  
        /// <summary>
        /// Set by /k to workPath plus the given name and ".pub". That file receives only the public
        /// key as XML.
        /// </summary>
        public string fileKey_public { get; set; }  
        /// <summary>
        /// Size in bits passed to the RSACryptoServiceProvider constructor by setKeysXML and by the
        /// XML-key overloads. In those overloads FromXmlString then replaces the key, so the
        /// imported key decides the size actually used.
        /// </summary>
        public int keySize { get; set; }
        /// <summary>
        /// Read only by the two public wrappers EncryptFile(filename, delSource) and
        /// DecryptFile(filename, delSource). Main builds its own certificate and calls the private
        /// overloads instead.
        /// </summary>
        public X509Certificate2 certificate { get; set; }

            /// <summary>
            /// Variable privada de formato de pading
            /// </summary>
            private static bool optimalAsymmetricEncryptionPadding = false;
            /// <summary>
            /// Variable privada de tamaño de encriptacion
            /// </summary>
            private static int Default_KeySize = 1024;


            private static byte[] mensaje = ASCIIEncoding.ASCII.GetBytes("Programando seguridad con .NET Framework.");

            /// <summary>
            /// Sets keySize to the default and writes a console line each time an instance is
            /// created.
            /// </summary>
            public RSASyrinix()
            {
                // Set default size to 1024 bit.
                keySize = Default_KeySize;
                Console.WriteLine("Initialize RSASyrinix");
            }
            public void setKeysXML(string filePrivate, string filePublic)
            {
                // Constructing the provider generates a fresh key pair of keySize bits. Both XML
                // exports below come from this one instance, so the .pub file always matches the
                // .key file.
                RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider(this.keySize);

                // Passing true includes the private parameters, so the first file holds both
                // halves of the key.
                string strKeyInformation = rsaCsp.ToXmlString(true);

                //PRIVATE KEY
                string path = Path.GetDirectoryName(filePrivate);
                System.IO.StreamWriter sw;
                // The directory is created first because StreamWriter throws if the target folder
                // does not exist.
                bool dirExist = System.IO.Directory.Exists(path);
                if (!dirExist){
                    Directory.CreateDirectory(path);
                }
                // Passing false for append overwrites any existing key file with the same name.
                sw = new System.IO.StreamWriter(filePrivate, false);
                // The finally block releases the writer even if WriteLine throws.
                try
                {
                    sw.WriteLine(strKeyInformation);
                    sw.Close();
                }
                finally
                {
                    if (sw != null) sw.Dispose();
                }

                //PUBLIC KEY
                strKeyInformation = rsaCsp.ToXmlString(false);
                path = Path.GetDirectoryName(filePublic);
                dirExist = System.IO.Directory.Exists(path);
                if (!dirExist){
                    Directory.CreateDirectory(path);
                }
                sw = new System.IO.StreamWriter(filePublic, false);
                try
                {
                    sw.WriteLine(strKeyInformation);
                    sw.Close();
                }
                finally
                {
                    if (sw != null) sw.Dispose();
                }
            }

            //PUBLIC GET RSA XML KEYS
            public string getKeysXML(string fichero)
            {
                // Stays null when the file does not exist, which lets callers tell a missing file
                // apart from an empty one.
                string keyCont = null;
                
                if (File.Exists(fichero))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(fichero, System.Text.Encoding.UTF8))
                    {
                        // read white to the end of the file
                        keyCont = sr.ReadToEnd();
                        // close file
                        sr.Close();
                    }
                }
                return keyCont;
            }

            /// <summary>
            /// Funcion estatica que retorna el tamaño máximo de bytes del módulo publicKey
            /// </summary>
            /// <param name="keySize">int tamaño de la claves </param>
            /// <returns>int tamaño máximo de datos</returns>
            /// <remarks>
            /// BASE delo padding de PKCS#1 v1.5 que reducen el máximo de los datos a cifrar
            /// </remarks>       
            public static int GetMaxDataLength(int keySize)
            {
                // Integer arithmetic on the key size in bits. For 1024 bits, (1024 - 384) / 8 =
                // 80, and the default branch adds 37 to give 117. For 2048 bits it gives 208 + 37
                // = 245. With the flag set, 1024 bits gives 80 + 7 = 87.
                if (optimalAsymmetricEncryptionPadding)
                {
                    return ((keySize - 384) / 8) + 7;
                }
                return ((keySize - 384) / 8) + 37;
            }

            /// <summary>
            /// Funcion estatica que comprueba si el tamaño de la clave es válido
            /// </summary>
            /// <param name="keySize">int tamaño de la claves </param>
            /// <returns>bool true si el tamaño es válido</returns>
            /// <remarks>
            /// Es recomendable usar keySize = 2048, tambien 3072 y 4096 
            /// </remarks>
            public static bool IsKeySizeValid(int keySize)
            {
                // Accepts multiples of 8 from 384 to 16384 bits. For example, 1024 and 2048 pass,
                // 1028 fails the modulo test and 256 fails the lower bound.
                return ((keySize >= 384) && (keySize <= 16384) && ((keySize % 8) == 0));
            }


        /// <summary>
        /// Uses the certificate property. The private overload returns null when that property is
        /// null.
        /// </summary>
        public string EncryptFile(string filename, bool delSource)
        {
            return EncryptFile(filename, certificate, delSource);
        }

        /// <summary>
        /// Same delegation as EncryptFile, using the certificate property's private key.
        /// </summary>
        public string DecryptFile(string filename, bool delSource)
        {
            return DecryptFile(filename, certificate, delSource);
        }

        // GENERA UN FICHERO ENCRYPTADO con extensión .enc, eliminando el fichero origen si se indica
        private string EncryptFile(string filename, X509Certificate2 myCert, bool delSource)
        {
            // The original path is kept because filename is reassigned to the output name and
            // later returned.
            string filenameSource = filename;
            if (myCert != null)
            {
                // The cast throws InvalidCastException if the certificate's public key is not an
                // RSACryptoServiceProvider. Main's outer catch then reports that exception.
                RSACryptoServiceProvider rsa= (RSACryptoServiceProvider)myCert.PublicKey.Key;
                if (rsa != null)
                {
                    if (File.Exists(filenameSource))
                    {
                        // ReadFile returns null only when the file is missing, and the File.Exists
                        // check above already excludes that case.
                        byte[] cont = ReadFile(filename);
                        if (cont != null)
                        {
                            byte[] result = cifrar(rsa, cont);
                            // The output name is the source path plus ".enc", so "data.txt"
                            // becomes "data.txt.enc".
                            filename += ".enc";
                            WriteFile(filename, result);
                            // The source is removed only after a non-null result was passed to
                            // WriteFile. When cifrar fails, the original file is kept.
                            if (result != null && File.Exists(filenameSource) && delSource)
                                File.Delete(filenameSource);
                        }
                    }
                    else
                    {
                        // A null return tells Main the source file did not exist. The null below
                        // means no certificate was given.
                        filename = null;
                    }
                }
            }
            else
            {
                filename = null;
            }
            return filename;
        }

        // GENERA UN FICHERO DESENCRYPTADO con extensión .dec, eliminando el fichero origen si se indica,
        // o si proviene de un enc, lo saca a su nombre original sin la extensión.
        private string DecryptFile(string filename, X509Certificate2 myCert, bool delSource)
        {
            string filenameSource = filename;
            if (myCert != null)
            {
                // X509Certificate2.PrivateKey is null when the certificate was loaded without its
                // private key. For that reason /d loads the certificate together with a password.
                RSACryptoServiceProvider rsa = (RSACryptoServiceProvider)myCert.PrivateKey;
                if (rsa != null)
                {
                    if (File.Exists(filenameSource))
                    {
                        byte[] cont = ReadFile(filename);

                        if (cont != null)
                        {
                            byte[] result = descifrar(rsa, cont);
                            // Strips exactly four characters, so "data.txt.enc" is restored as
                            // "data.txt". A name without ".enc" gets ".dec" appended, so
                            // "data.bin" becomes "data.bin.dec".
                            if (filename.EndsWith(".enc"))
                                filename = filename.Substring(0,filename.Length - 4);
                            else
                                filename += ".dec";
                            // WriteFile deletes any existing file at the target path first.
                            // Restoring to the original name therefore replaces a file already
                            // there.
                            WriteFile(filename, result);
                            if (result != null && File.Exists(filenameSource) && delSource)
                                File.Delete(filenameSource);

                        }
                    }
                    else
                    {
                        filename = null;
                    }
                }
            }
            else
            {
                filename = null;
            }

            return filename;       
        }

        // GENERA UN FICHERO ENCRYPTADO con extensión .enc, eliminando el fichero origen si se indica
        public string EncryptFile(string filename, string xmlKeys, bool delSource)
        {
            string filenameSource = filename;
            if (File.Exists(xmlKeys))
            {
                // The file's XML key replaces the freshly generated key. A .pub file is enough for
                // encryption. The matching overload for decryption needs the .key file, because
                // the public XML has no private parameters.
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize);                                                
                // The XML file is read in full before import. FromXmlString throws on malformed
                // XML, and nothing here catches that.
                TextReader tr = new StreamReader(xmlKeys);
                string contKeys = tr.ReadToEnd();
                tr.Close();
                rsa.FromXmlString(contKeys);

                if (rsa != null)
                {
                    if (File.Exists(filenameSource))
                    {
                        byte[] cont = ReadFile(filename);
                        if (cont != null)
                        {
                            // From here on the flow matches the certificate overload: write to
                            // name plus ".enc", then delete the source only if encryption produced
                            // bytes.
                            byte[] result = cifrar(rsa, cont);
                            filename += ".enc";
                            WriteFile(filename, result);
                            if (result != null && File.Exists(filenameSource) && delSource)
                                File.Delete(filenameSource);
                        }
                    }
                    else
                    {
                        filename = null;
                    }
                }
            }
            else
            {
                filename = null;
            }
            return filename;
        }

        // GENERA UN FICHERO DESENCRYPTADO con extensión .dec, eliminando el fichero origen si se indica,
        // o si proviene de un enc, lo saca a su nombre original sin la extensión.
        public string DecryptFile(string filename, string xmlKeys, bool delSource)
        {
            string filenameSource = filename;
            if (File.Exists(xmlKeys))
            {
                // The key file must contain private parameters, as written to the .key file by
                // setKeysXML. Otherwise the key-exchange step in descifrar fails and returns null.
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(keySize);
                TextReader tr = new StreamReader(xmlKeys);
                string contKeys = tr.ReadToEnd();
                tr.Close();
                rsa.FromXmlString(contKeys);
                

                if (rsa != null)
                {
                    if (File.Exists(filenameSource))
                    {
                        byte[] cont = ReadFile(filename);

                        if (cont != null)
                        {
                            byte[] result = descifrar(rsa, cont);
                            // Uses the same naming rule as the certificate overload: strip ".enc"
                            // or append ".dec".
                            if (filename.EndsWith(".enc"))
                                filename = filename.Substring(0, filename.Length - 4);
                            else
                                filename += ".dec";
                            WriteFile(filename, result);
                            if (result != null && File.Exists(filenameSource) && delSource)
                                File.Delete(filenameSource);
                        }
                    }
                    else
                    {
                        filename = null;
                    }
                }
            }
            else
            {
                filename = null;
            }
            return filename;
        }


        /// <summary>
        /// Función de encriptación
        /// </summary>
        /// <param name="rsa">RSACryptoServiceProvider</param>
        /// <param name="input">Array de Bytes que se desea encriptar</param>
        /// <returns>Array de Bytes encriptado</returns>
        private static byte[] cifrar(System.Security.Cryptography.RSA rsa, byte[] input)
        {
            byte[] result = null;
            try
            {
                // SymmetricAlgorithm.Create() returns the platform default algorithm with its
                // default mode and padding. A random key and IV are generated when first read.
                // descifrar must resolve to the same default for the IV length and the cipher to
                // match.
                SymmetricAlgorithm sa = System.Security.Cryptography.SymmetricAlgorithm.Create();
                ICryptoTransform symEncryptor = sa.CreateEncryptor();
                byte[] symOut = symEncryptor.TransformFinalBlock(input, 0, input.Length);

                RSAPKCS1KeyExchangeFormatter keyFormatter = new RSAPKCS1KeyExchangeFormatter(rsa);
                // PKCS#1 v1.5 key exchange wraps the symmetric key with the RSA public key. The
                // output length equals the modulus size in bytes, for example 128 bytes for a
                // 1024-bit key.
                byte[] key = keyFormatter.CreateKeyExchange(sa.Key);

                // Layout is wrapped key, then IV, then ciphertext. With a 1024-bit key, a 16-byte
                // IV and a 100-byte file padded to 112 bytes, the result is 128 + 16 + 112 = 256
                // bytes.
                result = new byte[key.Length + sa.IV.Length + symOut.Length];
                Buffer.BlockCopy(key, 0, result, 0, key.Length);
                Buffer.BlockCopy(sa.IV, 0, result, key.Length, sa.IV.Length);
                Buffer.BlockCopy(symOut, 0, result, key.Length + sa.IV.Length, symOut.Length);

                return result;
            }
            catch (Exception e)
            {
                // Any failure is printed and null is returned. WriteFile then writes nothing and
                // the callers keep the source file.
                Console.WriteLine(e.Message);
                return result;
            }
        }

        /// <summary>
        /// Función de desencriptación
        /// </summary>
        /// <param name="rsa">RSACryptoServiceProvider</param>
        /// <param name="input">Array de Bytes encriptados</param>
        /// <returns>Array de Bytes desencriptado</returns>
        private static byte[] descifrar(System.Security.Cryptography.RSA rsa, byte[] input)
        {
            byte[] result = null;
            try
            {
                SymmetricAlgorithm sa = System.Security.Cryptography.SymmetricAlgorithm.Create();
                // KeySize >> 3 converts bits to bytes, so 1024 becomes 128. This must equal the
                // wrapped-key length cifrar wrote, so the same RSA key size must be used on both
                // sides.
                byte[] encrypkey = new byte[rsa.KeySize >> 3];// /8 por definición
                Buffer.BlockCopy(input, 0, encrypkey, 0, encrypkey.Length);
                RSAPKCS1KeyExchangeDeformatter ke = new RSAPKCS1KeyExchangeDeformatter(rsa);
                // Throws CryptographicException when the private key does not match. The catch
                // below turns that into a null result.
                byte[] key = ke.DecryptKeyExchange(encrypkey);

                // The IV length comes from a fresh default instance, matching the IV that cifrar
                // wrote after the wrapped key.
                byte[] iv = new byte[sa.IV.Length];
                Buffer.BlockCopy(input, encrypkey.Length, iv, 0, iv.Length);
                ICryptoTransform symDecryptor = sa.CreateDecryptor(key, iv);

                // Everything after the key and IV is ciphertext. In the 256-byte example that is
                // 256 - 128 - 16 = 112 bytes, which decrypt back to the original 100.
                result = symDecryptor.TransformFinalBlock(input, encrypkey.Length + iv.Length, input.Length - (encrypkey.Length + iv.Length));
                return result;

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return result;
            }
        }


        /// <summary>
        /// Funcion que lee el contenido de un archivo
        /// </summary>
        /// <param name="filename">Path del archivo</param>
        /// <returns>contenido del archivo</returns>
        private static byte[] ReadFile(string filename)
        {
            if (!(File.Exists(filename)))
            {
                Console.WriteLine("Couldn't find file {0}", filename);
                return null;
            }

            using (FileStream stream = File.OpenRead(filename))
            {
                // The buffer is sized from the stream length, so the whole file is held in memory.
                // The file methods transform it in a single TransformFinalBlock call.
                byte[] result = new byte[stream.Length];
                stream.Read(result, 0, result.Length);
                stream.Close();
                return result;
            }
        }

        /// <summary>
        /// Funcion que escribe el contenido de un archivo
        /// </summary>
        /// <param name="filename">String Path</param>
        /// <param name="content">Byte[] con contenido del archivo</param>
        private static void WriteFile(string filename, byte[] content)
        {
            if (content != null)
            {
                // The old file is deleted first because File.OpenWrite does not truncate. Writing
                // shorter content over a longer file would otherwise leave its old trailing bytes.
                // Null content leaves any existing file untouched.
                if (File.Exists(filename))
                    File.Delete(filename);
                using (FileStream stream = File.OpenWrite(filename))
                {
                    stream.Write(content, 0, content.Length);
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Funcion que convierte un texto(string) a un array de Bytes(byte[])
        /// </summary>
        /// <param name="str">string texto </param>
        /// <returns>byte[] array de Bytes</returns>
        private static byte[] StrToByteArray(string str)
        {
            // Encodes with UTF-8 and adds no byte-order mark to the returned bytes.
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Funcion que decodifica un array de Bytes a un string
        /// </summary>
        /// <param name="dBytes">byte[] array de Bytes</param>
        /// <returns>strig representación de byte[]</returns>
        private static string ByteArrayToStr(byte[] dBytes)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetString(dBytes);
        }

        /// <summary>
        /// Funcion para cifrar(AES) la información
        /// </summary>
        /// <param name="texto">string texto</param>
        /// <param name="key">string llave</param>
        /// <returns>texto cifrado</returns>
        private static string Encrypt(string texto, string key)
        {
            byte[] keyArray;
            byte[] tbuffer = System.Text.Encoding.UTF8.GetBytes(texto);

            // A new random 16-byte salt on each call means the same text and password give
            // different output every time.
            byte[] salt = new byte[16];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(salt);
            }
            // PBKDF2 (Rfc2898DeriveBytes) with 100000 iterations derives 32 bytes, that is, a
            // 256-bit key. Decrypt repeats this with the stored salt and must use the same
            // iteration count and length.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(key, salt, 100000))
            {
                keyArray = kdf.GetBytes(32);
            }

            System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
            // A 128-bit block size makes Rijndael behave as AES and fixes the IV at 16 bytes, the
            // size Decrypt expects.
            aes.BlockSize = 128;
            aes.Key = keyArray;
            aes.Mode = System.Security.Cryptography.CipherMode.CBC;
            aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            aes.GenerateIV();
            byte[] iv = aes.IV;

            System.Security.Cryptography.ICryptoTransform cTransform = aes.CreateEncryptor();
            byte[] cipher = cTransform.TransformFinalBlock(tbuffer, 0, tbuffer.Length);
            aes.Clear();

            // Output layout is salt (16), then IV (16), then ciphertext. A 5-byte text pads to 16
            // bytes of ciphertext, giving 48 bytes, which encode as 64 Base64 characters.
            byte[] result = new byte[salt.Length + iv.Length + cipher.Length];
            Buffer.BlockCopy(salt, 0, result, 0, salt.Length);
            Buffer.BlockCopy(iv, 0, result, salt.Length, iv.Length);
            Buffer.BlockCopy(cipher, 0, result, salt.Length + iv.Length, cipher.Length);

            return Convert.ToBase64String(result, 0, result.Length);
        }

        /// <summary>
        /// Funcion para descifrar(AES) la información
        /// </summary>
        /// <param name="textoEncriptado">string texto</param>
        /// <param name="key">string llave</param>
        /// <returns>texto plano</returns>
        private static string Decrypt(string textoEncriptado, string key)
        {
            byte[] keyArray;
            // Throws FormatException if the input is not valid Base64.
            byte[] Array_a_Descifrar = System.Convert.FromBase64String(textoEncriptado);

            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            // Input shorter than 32 bytes cannot hold the salt and IV, so it is rejected before
            // any slicing.
            if (Array_a_Descifrar.Length < salt.Length + iv.Length)
                throw new CryptographicException("Datos cifrados no válidos");
            Buffer.BlockCopy(Array_a_Descifrar, 0, salt, 0, salt.Length);
            Buffer.BlockCopy(Array_a_Descifrar, salt.Length, iv, 0, iv.Length);

            // Re-derives the key from the stored salt with the same parameters Encrypt used. A
            // different password yields a different key, which usually shows up as a padding
            // CryptographicException during decryption.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(key, salt, 100000))
            {
                keyArray = kdf.GetBytes(32);
            }

            System.Security.Cryptography.RijndaelManaged aes = new System.Security.Cryptography.RijndaelManaged();
            aes.BlockSize = 128;
            aes.Key = keyArray;
            aes.IV = iv;
            aes.Mode = System.Security.Cryptography.CipherMode.CBC;
            aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;

            System.Security.Cryptography.ICryptoTransform cTransform = aes.CreateDecryptor();
            int offset = salt.Length + iv.Length;
            // Decrypts only the bytes after the 32-byte salt and IV prefix.
            byte[] resultArray = cTransform.TransformFinalBlock(Array_a_Descifrar, offset, Array_a_Descifrar.Length - offset);
            aes.Clear();
            return System.Text.Encoding.UTF8.GetString(resultArray);
        }
        
            private static void Help()
            {
                Console.WriteLine(@"Encriptado y Desencriptado de información");
                Console.WriteLine("");
                Console.WriteLine(@"CryptSyrinix /k <keyName>");
                Console.WriteLine("");
                Console.WriteLine("\tCrea nuevos ficheros de claves");
                Console.WriteLine("\tEl fichero 'keyName'.key contiene la clave privada y la clave pública");
                Console.WriteLine("\tEl fichero 'keyName'.pub contiene solamente la clave púbica utilizada");
                Console.WriteLine("\tpara la encriptación");
                Console.WriteLine("");
                Console.WriteLine(@"CryptSyrinix /e <file> <fileKey>");
                Console.WriteLine("");
                Console.WriteLine("\tEncriptación del fichero 'file' utilizando la clave pública");
                Console.WriteLine("\tcontenida en el fichero de claves 'fileKey'");
                Console.WriteLine("");
                Console.WriteLine(@"CryptSyrinix /d <file> <fileKey> <password>");
                Console.WriteLine("");
                Console.WriteLine("\tDesencriptación del fichero 'file' utilizando la clave privada");
                Console.WriteLine("\tcontenida en el fichero de claves 'fileKey'");
                Console.WriteLine("\tes necesario conocer la contraseña del cerfificado privado 'password'");
            }

            /// <summary>
            /// Prints the usage text first, then the message between blank lines.
            /// </summary>
            private static void Error(string error)
            {
                Help();
                Console.WriteLine("{0}ERROR: {1}{0}", Environment.NewLine, error);
            }


            /// <summary>
            /// Dispatches on args[0] by exact, case-sensitive match. workPath is set before the
            /// switch, because /k builds the key file paths from it.
            /// </summary>
            private static void Main(string[] args)
            {
                try
                {
                    RSASyrinix rsaSyrinix = new RSASyrinix();
                    rsaSyrinix.workPath = AppDomain.CurrentDomain.BaseDirectory + "RSA";

                    if (args.Length < 1)
                    {
                        Help();
                        return;
                    }
                    string option = args[0];
                    switch (option)
                    {
                        // Prints the directory, name and extension of an existing path. For a
                        // missing path it prints nothing.
                        case "/p":
                            {
                                if (args.Length < 2)
                                {
                                    Error("Falta el parámetro 'claveName'");
                                    break;
                                }
                                FileInfo infoFichero = new FileInfo(args[1]);

                                if (infoFichero.Exists)
                                {
                                    Console.WriteLine("Directorio: {0}", infoFichero.DirectoryName);
                                    Console.WriteLine("Fichero: {0}", infoFichero.Name);
                                    Console.WriteLine("Extensión: {0}", infoFichero.Extension);
                                }
                                break;
                            }
                        // Writes the key pair to workPath/name.key and the public key alone to
                        // workPath/name.pub, overwriting earlier files of those names.
                        case "/k":
                            {
                                if (args.Length < 2)
                                {
                                    Error("Falta el parámetro 'claveName'");
                                    break;
                                }

                                rsaSyrinix.fileKey_private = System.IO.Path.Combine(rsaSyrinix.workPath, args[1] + ".key");
                                rsaSyrinix.fileKey_public = System.IO.Path.Combine(rsaSyrinix.workPath, args[1] + ".pub");
                                rsaSyrinix.setKeysXML(rsaSyrinix.fileKey_private, rsaSyrinix.fileKey_public);

                                Console.WriteLine("Ficheros de claves creados satisfactoriamente.");
                                break;
                            }

                        case "/e":
                            {
                                if (args.Length < 2)
                                {
                                    Error("Falta el parámetro 'file'");
                                    break;
                                }
                                if (args.Length < 3)
                                {
                                    Error("Falta el parámetro 'claveName'");
                                    break;
                                }
                                else
                                {
                                    // args[2] is loaded as a certificate file, and its public key
                                    // is enough for encryption. The constructor throws if the file
                                    // cannot be parsed, and the outer catch reports that.
                                    X509Certificate2 certificado = new X509Certificate2(args[2]);
                                    // delSource is true, so the plain file is removed once the
                                    // .enc file has been written.
                                    string fichero = rsaSyrinix.EncryptFile(args[1], certificado, true);
                                    if (fichero != null)
                                        Console.WriteLine("Fichero {0} encriptado satisfactoriamente. {1}", args[1], fichero);
                                    else
                                        Console.WriteLine("Error al encriptar el fichero {0}", args[1]);
                                }
                                break;
                            }
                        case "/d":
                            {
                                if (args.Length < 2)
                                {
                                    Error("Falta el parámetro 'file'");
                                    break;
                                }
                                if (args.Length < 3)
                                {
                                    Error("Falta el parámetro 'claveName'");
                                    break;
                                }
                                else
                                {
                                    if (args.Length < 4)
                                    {
                                        Error("Falta el parámetro 'password'");
                                        break;
                                    }
                                    else
                                    {
                                        // Loads a certificate file together with its private key
                                        // using the password in args[3]. A wrong password throws,
                                        // and the outer catch reports it.
                                        X509Certificate2 certificado = new X509Certificate2(args[2], args[3]);
                                        // On success the .enc source is deleted and the restored
                                        // name is printed.
                                        string fichero = rsaSyrinix.DecryptFile(args[1], certificado, true);

                                        if (fichero != null)
                                            Console.WriteLine("Fichero {0} desencriptado satisfactoriamente. {1}", args[1], fichero);
                                        else
                                            Console.WriteLine("Error al desencriptar el fichero {0}", args[1]);
                                    }
                                }
                                break;
                            }
                        default:
                            {
                                // Unknown options print the usage text followed by the rejected
                                // option.
                                Help();
                                Console.WriteLine("No existe esa option {0}", args[0]);
                                break;
                            }
                    }
                }
                catch (Exception e)
                {
                    // Any exception from the switch is printed twice: once on its own, then again
                    // after the usage text through Error.
                    Console.WriteLine("Error: " + e.Message);
                    Error(e.Message);
                }
            }
        }


    }
