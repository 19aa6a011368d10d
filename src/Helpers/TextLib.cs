using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web;

namespace Bratatia
{
    public static class TextLib
    {
        private static readonly Random random = new Random();

        // Amounts in Indian grouping: 1,23,456.00
        public static string IndianRuppes(double amount)
        {
            NumberFormatInfo format = (NumberFormatInfo)CultureInfo.InvariantCulture.NumberFormat.Clone();
            format.NumberGroupSizes = new[] { 3, 2 };
            return amount.ToString("N2", format);
        }

        public static string IndianRuppes(string amount)
        {
            return IndianRuppes(Convert.ToDouble(amount));
        }

        public static string GetCaptcha()
        {
            const string letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            char[] code = new char[5];
            lock (random)
            {
                for (int i = 0; i < code.Length; i++)
                {
                    code[i] = letters[random.Next(letters.Length)];
                }
            }
            return new string(code);
        }

        // Draws the code to Images/Captcha<session>.png, which the page shows.
        public static void DrawCaptch(string code)
        {
            using (Bitmap image = new Bitmap(160, 50))
            using (Graphics g = Graphics.FromImage(image))
            using (Font font = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold))
            {
                g.Clear(Color.WhiteSmoke);
                lock (random)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        g.DrawLine(Pens.Silver, random.Next(160), random.Next(50), random.Next(160), random.Next(50));
                    }
                }
                g.DrawString(code, font, Brushes.DarkSlateBlue, 12, 8);
                image.Save(ImagePath("Captcha" + HttpContext.Current.Session.SessionID + ".png"), ImageFormat.Png);
            }
        }

        // Today's short date as dd/MM/yyyy.
        public static string GetDateDDMMYYYY(string date)
        {
            return DateTime.Parse(date).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        public static DateTime SetDateDDMMYYYY(string date)
        {
            return DateTime.ParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        // Saves the posted file of that form field under Images as name + its extension, and
        // returns the saved picture's file name, or "No" when nothing was uploaded.
        public static string UploadFilewithHTMLControl(string control, string name)
        {
            HttpPostedFile file = HttpContext.Current.Request.Files[control];
            if (file == null || file.ContentLength == 0)
            {
                return "No";
            }
            string picture = name + Path.GetExtension(file.FileName);
            file.SaveAs(ImagePath(picture));
            return picture;
        }

        // A salted PBKDF2 hash of the password for storing: Base64 of the 16-byte salt and the
        // 32-byte hash (10000 iterations).
        public static string HashPassword(string password)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, 16, 10000))
            {
                return Convert.ToBase64String(pbkdf2.Salt.Concat(pbkdf2.GetBytes(32)).ToArray());
            }
        }

        public static int GetMaxDataTableColoumn(DataTable t, string column)
        {
            object max = t.Compute("Max(" + column + ")", "");
            return max == DBNull.Value ? 0 : Convert.ToInt32(max);
        }

        private static string ImagePath(string file)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, file);
        }
    }
}
