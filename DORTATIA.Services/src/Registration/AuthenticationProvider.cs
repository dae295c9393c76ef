using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;

namespace DORTATIA.Services.Registration
{
    /// <summary>
    /// Проверка регистрации копии программы и пробного периода.
    /// </summary>
    public static class AuthenticationProvider
    {
        /// <summary>
        /// Длина пробного периода в днях от создания БД.
        /// </summary>
        public const int TrialDays = 30;

        private const string DatabaseCreatedKey = "DatabaseCreated";
        private const string RegistrationKeyKey = "RegistrationKey";
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        private const string LicenseServerSetting = "LicenseServer";
        private const int TimeoutMilliseconds = 2000;

        /// <summary>
        /// Читает дату создания БД и сохранённый ключ, спрашивает сервер лицензий и выставляет
        /// ApplicationAuthorized и ApplicationLimited.
        /// </summary>
        /// <param name="core">Ядро приложения.</param>
        public static void Authenticate(ICore core)
        {
            if (core == null)
            {
                throw new ArgumentNullException(nameof(core));
            }

            List<Authentication> rows;
            using (IQueryManager<Authentication> queryManager = new QueryManager<Authentication>(core, new Authentication()))
            {
                rows = queryManager.ExecuteList() ?? new List<Authentication>();
            }

            // A missing or unreadable creation date counts as the earliest date, so the trial is over.
            var created = rows.Find(x => x.Key == DatabaseCreatedKey);
            DateTime databaseCreated;
            if (created == null || !DateTime.TryParseExact(created.Value, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out databaseCreated))
            {
                databaseCreated = DateTime.MinValue;
            }
            core.DatabaseCreated = databaseCreated;

            var stored = rows.Find(x => x.Key == RegistrationKeyKey);
            core.ApplicationAuthorized = stored != null && CheckKey(stored.Value);
            core.ApplicationLimited = !core.ApplicationAuthorized && TrialDaysLeft(core) == 0;
        }

        /// <summary>
        /// Дни пробного периода, оставшиеся от TrialDays после DatabaseCreated: от 0 до TrialDays;
        /// 0 для зарегистрированной копии.
        /// </summary>
        /// <param name="core">Ядро приложения.</param>
        /// <returns>Число оставшихся дней.</returns>
        public static int TrialDaysLeft(ICore core)
        {
            if (core == null)
            {
                throw new ArgumentNullException(nameof(core));
            }
            if (core.ApplicationAuthorized)
            {
                return 0;
            }

            // A part of a day counts as a whole day. A creation date in the future gives no more
            // than TrialDays.
            double left = Math.Ceiling((core.DatabaseCreated.AddDays(TrialDays) - DateTime.Now).TotalDays);
            return (int)Math.Max(0, Math.Min(TrialDays, left));
        }

        /// <summary>
        /// Спрашивает сервер лицензий о ключе; если сервер его подтвердил, сохраняет ключ в БД и
        /// отмечает копию зарегистрированной.
        /// </summary>
        /// <param name="core">Ядро приложения.</param>
        /// <param name="key">Ключ регистрации.</param>
        /// <returns>true, если ключ принят.</returns>
        public static bool Register(ICore core, string key)
        {
            if (core == null)
            {
                throw new ArgumentNullException(nameof(core));
            }
            if (!CheckKey(key))
            {
                return false;
            }

            using (IQueryManager<Authentication> queryManager = new QueryManager<Authentication>(core, new Authentication()))
            {
                queryManager.AddKey("KEY", RegistrationKeyKey);
                queryManager.AddCondition("KEY", RegistrationKeyKey);
                queryManager.AddField("VALUE", key.Trim());
                queryManager.ExecuteNonQuery();
            }

            core.ApplicationAuthorized = true;
            core.ApplicationLimited = false;
            return true;
        }

        /// <summary>
        /// Текст состояния для окон: зарегистрирована ли копия или сколько дней пробного периода осталось.
        /// </summary>
        internal static string DescribeState(ICore core)
        {
            if (core.ApplicationAuthorized)
            {
                return "Программа зарегистрирована.";
            }

            int days = TrialDaysLeft(core);
            if (days > 0)
            {
                return "Пробный период: осталось дней - " + days + ".";
            }
            return "Пробный период закончился. Зарегистрируйте программу.";
        }

        /// <summary>
        /// Спрашивает сервер лицензий строкой "CHECK key" и ждёт ответа "OK". Нет настройки, нет
        /// связи, истекло время или другой ответ - ключ не принят.
        /// </summary>
        private static bool CheckKey(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return false;
            }
            key = key.Trim();
            // The request is one line, so a key holding a line break is refused unsent.
            if (key.IndexOf('\n') >= 0 || key.IndexOf('\r') >= 0)
            {
                return false;
            }

            string host;
            int port;
            if (!TryGetServer(out host, out port))
            {
                return false;
            }

            try
            {
                using (var client = new TcpClient())
                {
                    // ConnectAsync covers name resolution too, so Wait bounds the whole connect.
                    if (!client.ConnectAsync(host, port).Wait(TimeoutMilliseconds))
                    {
                        return false;
                    }

                    NetworkStream stream = client.GetStream();
                    stream.ReadTimeout = TimeoutMilliseconds;
                    stream.WriteTimeout = TimeoutMilliseconds;

                    byte[] request = new UTF8Encoding(false).GetBytes("CHECK " + key + "\n");
                    stream.Write(request, 0, request.Length);

                    using (var reader = new StreamReader(stream, new UTF8Encoding(false)))
                    {
                        string answer = reader.ReadLine();
                        return answer != null && answer.Trim() == "OK";
                    }
                }
            }
            catch (Exception)
            {
                // Refused connection, timeout or a broken stream: not confirmed.
                return false;
            }
        }

        /// <summary>
        /// Адрес сервера лицензий из appSettings "LicenseServer" в виде "host:port".
        /// </summary>
        private static bool TryGetServer(out string host, out int port)
        {
            host = null;
            port = 0;

            string address = ConfigurationManager.AppSettings[LicenseServerSetting];
            if (string.IsNullOrWhiteSpace(address))
            {
                return false;
            }

            address = address.Trim();
            int colon = address.LastIndexOf(':');
            if (colon <= 0 || !int.TryParse(address.Substring(colon + 1), NumberStyles.None, CultureInfo.InvariantCulture, out port) || port < 1 || port > 65535)
            {
                return false;
            }
            host = address.Substring(0, colon);
            return true;
        }
    }
}
