/*
 * Records which workstation a user is logged in from by writing an encrypted timestamp element
 * onto the user record, and a timer refreshes it every five minutes. LoginTimestamp builds that
 * element from the current time, domain and machine name, and parses it back after decryption. A
 * stored timestamp younger than one interval marks a user as active. A login is refused when
 * another machine holds a fresh timestamp. With a valid license, it is also refused when the count
 * of other active users reaches the licensed account limit. Start must be called for the periodic
 * refresh to run.
 */
using System;
using System.Linq;
using System.Timers;
using System.Xml.Linq;
using Lorsanix.Framework;
using Lorsanix.Framework.Net;
using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using Lorsanix.Master.LicenseManagement;
using DevExpress.Xpo;

namespace Lorsanix.Data.Master
{
    public class LoginTimestamp
    {
        /// <summary>
        /// Stamps the current Windows domain and machine name; callers set Timestamp afterwards.
        /// </summary>
        public LoginTimestamp()
        {
            UserDomainName = Environment.UserDomainName;
            MachineName = Environment.MachineName;
        }

        /// <summary>
        /// Reads an encrypted element in the layout ToXElement writes; a null element leaves all
        /// properties at their defaults.
        /// </summary>
        public LoginTimestamp(XElement timestamp)
        {
            this.timestamp = timestamp;
            Parse();
        }

        internal DateTime Timestamp { get; set; }
        internal string UserDomainName { get; private set; }
        internal string MachineName { get; private set; }

        private void Parse()
        {
            if (this.timestamp == null) return;
            var xmlDoc = this.timestamp.GetXmlDocument();
            xmlDoc.Decrypt();

            var element = xmlDoc.GetXElement();
            // A missing child element throws here, since Element returns null for it.
            Timestamp = DateTime.Parse(element.Element("timestamp").Value);
            UserDomainName = element.Element("userdomainname").Value;
            MachineName = element.Element("machinename").Value;
        }

        internal XElement ToXElement()
        {
            var doc = new XElement("logintimestamp", 
                                    new XElement("timestamp", Timestamp), 
                                    new XElement("userdomainname", UserDomainName),
                                    new XElement("machinename", MachineName)).GetXmlDocument();
            doc.Encrypt();

            return doc.GetXElement();
        }

        /// <summary>
        /// True while now is before Timestamp plus five minutes: stamped at 10:00, a check at 10:04
        /// gives true and one at 10:05 gives false.
        /// </summary>
        internal bool IsLessThanCurrentUpdateInterval(DateTime now)
        {
            var result = false;
            var updateIntervalFrom = this.Timestamp.Add(LogInTimestampManager.UpdateInterval);

            if (now < updateIntervalFrom)
            {
                result = true;
            }

            return result;
        }

        private XElement timestamp;
    }

    public class LogInTimestampManager
    {
        public const int TimestampUpdateIntervalMinutes = 5;
        internal static readonly TimeSpan UpdateInterval = TimeSpan.FromMinutes(TimestampUpdateIntervalMinutes);
        private static readonly int MaxUpdateRetries = 3;
        private Session session;
        /// <summary>
        /// Shared instance exposed through Instance; the public constructor still allows separate
        /// instances, each with its own timer.
        /// </summary>
        private static readonly LogInTimestampManager instance = new LogInTimestampManager();
        private Timer timer;
        private TimeManager timeManager;

        public LogInTimestampManager()
        {
            timeManager = new TimeManager();
            timer = new Timer();
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
        }

        internal static LogInTimestampManager Instance
        {
            get
            {
                return instance; 
            }
        }

        private void CreateSession()
        {
            try
            {
                var sesMgr = IoC.Resolve<SessionManager>();
                session = sesMgr.MasterSessionStore.CreateSession();
            }
            catch (Exception)
            {
                session = null;
            }
        }

        /// <summary>
        /// Tries up to three times to write a fresh timestamp. A failed session creation or an
        /// exception moves on to the next attempt, while a missing user or a successful save ends
        /// the loop. Failures are only logged, never thrown.
        /// </summary>
        private void UpdateTimestampInternal(Guid userId)
        {
            var updated = false;
            var updateCounter = 0;
            while (updateCounter < MaxUpdateRetries)
            {
                updateCounter++;
                try
                {
                    // A new session is created on each attempt and replaces the one held in the
                    // field.
                    CreateSession();
                    if (session == null)
                    {
                        continue;
                    }

                    var user = session.GetObjectByKey<User>(userId);
                    if (user == null)
                    {
                        break;
                    }

                    var timestamp = timeManager.GetNow();

                    var t = new LoginTimestamp() { Timestamp = timestamp };
                    user.LoginTimestamp = t.ToXElement();

                    session.Save(user);
                    updated = true;
                }
                catch (Exception ex)
                {
                    this.Log().Error($"Can't update login timestamp for user  '{userId}'.", ex);
                    continue;
                }

                // exit loop if everything is ok
                if (updated)
                {
                    break;
                }
            }
        }

        private void UpdateTimestampInternal()
        {
            UpdateTimestampInternal(ApplContext.Instance.UserId);
        }

        /// <summary>
        /// Counts other users whose stored timestamp is still within the interval; the user being
        /// checked is excluded by id, so their own stamp never counts against them.
        /// </summary>
        private int GetLoggedInUserCount(User tempUser)
        {
            var count = 0;

            var loggedInUsers = from user in tempUser.Session.Query<User>()
                                where user.LoginTimestamp != null && user.Id != tempUser.Id
                                select new LoginTimestamp(user.LoginTimestamp);

            if (loggedInUsers != null)
            {
                var now = this.timeManager.GetNow();
                foreach (var loginTimestamp in loggedInUsers)
                {
                    if (loginTimestamp.IsLessThanCurrentUpdateInterval(now))
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Calls UpdateTimestamp for the context user once per interval; AutoReset keeps the timer
        /// repeating until Stop, and no update happens at the moment of starting.
        /// </summary>
        internal void Start()
        {
            if (this.session == null)
            {
                CreateSession();
            }

            this.timer.AutoReset = true;
            this.timer.Interval = UpdateInterval.TotalMilliseconds;
            this.timer.Start();
        }

        internal void Stop()
        {
            this.timer.Stop();
        }

        /// <summary>
        /// A null user fails with an unknown-user message. A missing or expired timestamp passes
        /// the first check, and so does a fresh one from the same domain and machine. A fresh one
        /// from elsewhere fails with an already-logged-in message. The license limit is then
        /// applied on top.
        /// </summary>
        internal bool IsLoginAllowed(User tempUser, out string loginFailedMessage)
        {
            var result = false;
            loginFailedMessage = string.Empty;
            if (tempUser == null)
            {
                loginFailedMessage = "Unbekannter Benutzer!";
                return result;
            }

            if (tempUser.LoginTimestamp == null)
            {
                result = true;
            }
            else
            {
                var tempTimestamp = new LoginTimestamp(tempUser.LoginTimestamp);
                var now = timeManager.GetNow();
                if (tempTimestamp.IsLessThanCurrentUpdateInterval(now))
                {
                    if (tempTimestamp.UserDomainName.Equals(Environment.UserDomainName, 
                                                         StringComparison.CurrentCultureIgnoreCase) &&
                     tempTimestamp.MachineName.Equals(Environment.MachineName, 
                                                   StringComparison.CurrentCultureIgnoreCase))
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                        loginFailedMessage = String.Format("Der Benutzer '{0}' ist bereits am System angemeldet.", tempUser.LoginName);
                    }
                }
                else
                {
                    result = true;
                }
            }

            // username / password valid
            if (result && ApplContext.Instance.HasValidLicense)
            {
                var accountCount = LicenseHelper.GetUserAccountLimit();
                // With a limit of 5, five other active users give a count of 5, which reaches the
                // limit and refuses the login; four would allow it.
                if (accountCount.HasValue && GetLoggedInUserCount(tempUser) >= accountCount.Value)
                {
                    loginFailedMessage =
                        $"Die maximale Anzahl an gleichzeitig angemeldeten Benutzern ({accountCount.Value}) ist bereits erreicht.";
                    result = false;
                }
            }

            return result;
        }

        internal void UpdateTimestamp()
        {
            UpdateTimestampInternal();
        }

        internal void UpdateTimestamp(Guid userId)
        {
            UpdateTimestampInternal(userId);
        }

        /// <summary>
        /// System.Timers raises Elapsed on a thread-pool thread, so updates run alongside the
        /// caller's own work.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            UpdateTimestamp();
        }
    }
}
