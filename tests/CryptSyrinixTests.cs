/*
 * Drives the RSASyrinix program in two ways. Through its private Main, each test passes arguments
 * as on the command line and captures the printed text. Through EncryptFile, DecryptFile and its
 * static helpers, each test checks the returned path. Most tests work in a fresh temp folder and
 * then check which files exist, so an encryption that deletes its input leaves only the .enc file,
 * and a failed call writes nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using CryptSyrinix;
using Xunit;

namespace Tests
{
    public class CryptSyrinixTests
    {
        /// <summary>
        /// Folder under the test binaries holding the certificate files that the /e and /d test
        /// reads.
        /// </summary>
        private static readonly string datos = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>
        /// Runs the program's private Main as its command line does and returns what it printed.
        /// </summary>
        private static string Ejecutar(params string[] args)
        {
            // The previous writer is kept so the finally block restores it even when Main throws;
            // otherwise later tests would print into this test's buffer.
            TextWriter anterior = Console.Out;
            StringWriter salida = new StringWriter();
            Console.SetOut(salida);
            try
            {
                typeof(RSASyrinix).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetOut(anterior);
            }
            return salida.ToString();
        }

        private static string Temporal()
        {
            // The N format gives 32 hex digits with no hyphens, so each call gets its own folder.
            string dir = Path.Combine(Path.GetTempPath(), "crypt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void Claves_de_k_cifran_con_pub_y_descifran_con_key()
        {
            // A unique key name keeps repeated runs from reusing key files left in the shared RSA
            // folder.
            string nombre = "prueba" + Guid.NewGuid().ToString("N");
            Assert.Contains("Ficheros de claves creados", Ejecutar("/k", nombre));
            string rsa = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RSA");
            string key = Path.Combine(rsa, nombre + ".key"), pub = Path.Combine(rsa, nombre + ".pub");
            // In the .NET RSA XML key format D is the private exponent, so it marks the private
            // file and its absence the public one.
            Assert.Contains("<D>", File.ReadAllText(key));
            Assert.DoesNotContain("<D>", File.ReadAllText(pub));

            string dir = Temporal();
            string fichero = Path.Combine(dir, "datos.bin");
            byte[] contenido = new byte[5000];
            // Seed 7 makes the 5000 bytes the same on every run, so a failure can be repeated.
            new Random(7).NextBytes(contenido);
            File.WriteAllBytes(fichero, contenido);

            RSASyrinix rsaSyrinix = new RSASyrinix();
            // With true the input is deleted after encryption, and the returned path is the input
            // path plus .enc.
            string cifrado = rsaSyrinix.EncryptFile(fichero, pub, true);
            Assert.Equal(fichero + ".enc", cifrado);
            Assert.False(File.Exists(fichero));

            // The public key alone cannot unwrap the symmetric key: nothing is written.
            rsaSyrinix.DecryptFile(cifrado, pub, false);
            Assert.False(File.Exists(fichero));

            // The private key file returns the original path, restores the exact bytes and, with
            // true, deletes the .enc file.
            Assert.Equal(fichero, rsaSyrinix.DecryptFile(cifrado, key, true));
            Assert.Equal(contenido, File.ReadAllBytes(fichero));
            Assert.False(File.Exists(cifrado));
        }

        [Fact]
        public void E_y_d_con_certificado_y_pfx_con_contrasena()
        {
            string dir = Temporal();
            string fichero = Path.Combine(dir, "nota.txt");
            File.WriteAllText(fichero, "Contenido confidencial");

            Assert.Contains("encriptado satisfactoriamente", Ejecutar("/e", fichero, Path.Combine(datos, "certificado.cer")));
            Assert.False(File.Exists(fichero));
            Assert.True(File.Exists(fichero + ".enc"));

            // A wrong password prints ERROR and leaves the encrypted file in place, so the next
            // call can still decrypt it.
            Assert.Contains("ERROR", Ejecutar("/d", fichero + ".enc", Path.Combine(datos, "certificado.pfx"), "incorrecta"));
            Assert.True(File.Exists(fichero + ".enc"));

            Assert.Contains("desencriptado satisfactoriamente", Ejecutar("/d", fichero + ".enc", Path.Combine(datos, "certificado.pfx"), "secreto"));
            Assert.Equal("Contenido confidencial", File.ReadAllText(fichero));
            Assert.False(File.Exists(fichero + ".enc"));
        }

        [Fact]
        public void P_muestra_carpeta_nombre_y_extension()
        {
            string dir = Temporal();
            string fichero = Path.Combine(dir, "informe.pdf");
            File.WriteAllText(fichero, "x");
            string salida = Ejecutar("/p", fichero);
            Assert.Contains("Directorio: " + dir, salida);
            Assert.Contains("Fichero: informe.pdf", salida);
            Assert.Contains("Extensión: .pdf", salida);
        }

        [Fact]
        public void Sin_opcion_opcion_desconocida_o_parametro_ausente_muestran_ayuda()
        {
            // With no arguments, an unknown option, or too few arguments for /e or /d, Main prints
            // help or names the missing parameter instead of throwing.
            Assert.Contains("CryptSyrinix /k <keyName>", Ejecutar());
            string desconocida = Ejecutar("/x");
            Assert.Contains("CryptSyrinix /k <keyName>", desconocida);
            Assert.Contains("No existe esa option /x", desconocida);
            Assert.Contains("ERROR: Falta el parámetro 'file'", Ejecutar("/e"));
            Assert.Contains("ERROR: Falta el parámetro 'password'", Ejecutar("/d", "a.enc", "c.pfx"));
        }

        [Fact]
        public void Fichero_o_claves_inexistentes_dan_null_y_no_escriben()
        {
            string dir = Temporal();
            string fichero = Path.Combine(dir, "no-existe.txt");
            string claves = Path.Combine(dir, "claves.pub");
            // Writes a key pair into the temp folder, so the key files exist while the data file
            // does not.
            new RSASyrinix().setKeysXML(Path.Combine(dir, "claves.key"), claves);

            RSASyrinix rsaSyrinix = new RSASyrinix();
            // Each failing case returns null: a missing input, a missing public key file, and a
            // missing .enc file with a valid private key.
            Assert.Null(rsaSyrinix.EncryptFile(fichero, claves, true));
            Assert.Null(rsaSyrinix.EncryptFile(Path.Combine(dir, "claves.key"), Path.Combine(dir, "otra.pub"), false));
            Assert.Null(rsaSyrinix.DecryptFile(fichero + ".enc", Path.Combine(dir, "claves.key"), true));
            // Only the two key files remain; sorting makes the check independent of the order
            // Directory.GetFiles returns.
            Assert.Equal(new[] { "claves.key", "claves.pub" }, Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void Longitud_maxima_y_tamano_de_clave_valido()
        {
            // Each length is the key size in bytes less 11: 1024/8 - 11 = 117 and 2048/8 - 11 =
            // 245.
            Assert.Equal(117, RSASyrinix.GetMaxDataLength(1024));
            Assert.Equal(245, RSASyrinix.GetMaxDataLength(2048));
            // Sizes from 384 to 16384 pass; 376 and 16392 lie 8 bits outside that range, and 1028
            // fails though it lies inside.
            Assert.True(RSASyrinix.IsKeySizeValid(384));
            Assert.True(RSASyrinix.IsKeySizeValid(16384));
            Assert.False(RSASyrinix.IsKeySizeValid(376));
            Assert.False(RSASyrinix.IsKeySizeValid(16392));
            Assert.False(RSASyrinix.IsKeySizeValid(1028));
        }
    }
}
