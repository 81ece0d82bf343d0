/*
 * Derives key bytes from a password, salt and iteration count, using Rfc2898DeriveBytes while it
 * can be created and used and Pbkdf2KeyGenerator otherwise. A failure in the constructor or in
 * GetBytes sets a static flag, after which new instances skip Rfc2898DeriveBytes entirely.
 */
using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>Генерация ключей с помощью Rfc2898DeriveBytes.</summary>
internal sealed class KeyGenerator : DeriveBytes
{
    /// <summary>
    /// Shared by all instances and threads; once set to true it is not cleared anywhere here.
    /// </summary>
    private static volatile bool useFallback;
    /// <summary>Генератор ключей шифрования.</summary>
    private DeriveBytes generator;
    /// <summary>Пароль.</summary>
    private readonly byte[] password;
    /// <summary>Соль.</summary>
    private readonly byte[] salt;
    /// <summary>Количество итераций.</summary>
    private readonly int iterations;

    /// <summary>Инициализирует новый класс.</summary>
    public KeyGenerator(byte[] password, byte[] salt, int iterations)
    {
        this.password = password;
        this.salt = salt;
        this.iterations = iterations;
        if (!KeyGenerator.useFallback)
        {
            try
            {
                generator = new Rfc2898DeriveBytes(password, salt, iterations);
            }
            catch
            {
                KeyGenerator.useFallback = true;
            }
        }
        // Generator is still null when the flag was already set or the Rfc2898DeriveBytes
        // constructor threw.
        if (generator != null)
            return;
        generator = new Pbkdf2KeyGenerator(password, salt, iterations);
    }

    /// <summary>Возвращает псевдослучайные байты ключа.</summary>
    public override byte[] GetBytes(int count)
    {
        byte[] result = null;
        // Once the fallback is in place, later calls go straight to it.
        if (!(generator is Pbkdf2KeyGenerator))
        {
            try
            {
                result = generator.GetBytes(count);
            }
            catch
            {
                KeyGenerator.useFallback = true;
                // The stored password, salt and iterations are what make this rebuild possible
                // mid-use.
                generator = new Pbkdf2KeyGenerator(password, salt, iterations);
            }
        }
        // Result is null either after the fallback was just created or when the generator already
        // was the fallback.
        if (result == null)
        {
            result = generator.GetBytes(count);
        }
        return result;
    }

    /// <summary>Этот метод не поддерживается реализацией в этом классе.</summary>
    public override void Reset()
    {
        // To derive again from the start, create a new instance.
        throw new NotSupportedException();
    }
}
