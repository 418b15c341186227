using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DRATERA.Web.Security;
using Xunit;

namespace CALSARIX.Tests
{
    /// <summary>
    /// Checks password recovery: the ForgotPassword page's question-and-answer steps, whose result
    /// is looked for as mail files written since the test began, and the membership provider
    /// refusing to return a password under default settings.
    /// </summary>
    public class PasswordRecoveryTests
    {
        /// <summary>
        /// The mail drop folder sits four levels above the test output directory.
        /// </summary>
        private static readonly string MailDrop = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../var/mail");

        // Fills the current step's text box and presses the control's submit button.
        private static string Submit(SiteClient site, string page, string field, string value)
        {
            // Takes the control's name prefix from the rendered input whose name ends in $field,
            // so the test needn't hard-code the control's naming; it is empty if no such input
            // exists.
            string prefix = Regex.Match(page, "name=\"([^\"]*\\$)" + field + "\"").Groups[1].Value;
            return site.PostBack("/ForgotPassword.aspx", page, new Dictionary<string, string> { { prefix + field, value }, { prefix + "SubmitButton", "Submit" } });
        }

        private static string[] MailsTo(string address, DateTime since)
        {
            // Keeps files written since the given time that hold a "ToAddress:" line for this
            // address; the trailing newline stops a longer address that begins the same way from
            // matching.
            return Directory.GetFiles(MailDrop).Where(f => File.GetLastWriteTimeUtc(f) >= since)
                .Select(File.ReadAllText).Where(t => t.Contains("ToAddress: " + address + "\n")).ToArray();
        }

        [Fact]
        public void SeededUserAnsweringTheQuestionGetsThePasswordByMail()
        {
            // Starting a second early allows for file timestamps being coarser than the clock.
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            SiteClient site = new SiteClient();
            Assert.Contains("href=\"ForgotPassword.aspx\"", site.Get("/Login.aspx"));
            string page = Submit(site, site.Get("/ForgotPassword.aspx"), "UserName", "copier@example.com");
            Assert.Contains("Favourite colour?", page);
            page = Submit(site, page, "Answer", "red");
            // A wrong answer shows the failure text and sends no mail.
            Assert.Contains("Your answer could not be verified.", page);
            Assert.Empty(MailsTo("copier@example.com", start));
            page = Submit(site, page, "Answer", "green");
            Assert.Contains("Your password has been sent to you.", page);
            // Exactly one mail is expected, and it must name the forgot-password operation and
            // contain the account's password.
            string mail = Assert.Single(MailsTo("copier@example.com", start));
            Assert.Contains("Operation: SendForgotPasswordEmail\n", mail);
            Assert.Contains("Password: Copier!2008\n", mail);
        }

        [Fact]
        public void UnknownUserShowsTheFailureTextAndSendsNothing()
        {
            DateTime start = DateTime.UtcNow.AddSeconds(-1);
            SiteClient site = new SiteClient();
            string page = Submit(site, site.Get("/ForgotPassword.aspx"), "UserName", "nobody@example.com");
            // An unknown user name stops at the first step and sends no mail.
            Assert.Contains("We were unable to access your information.", page);
            Assert.Empty(MailsTo("nobody@example.com", start));
        }

        [Fact]
        public void ProviderWithTheDefaultSettingsHandsOutNoPassword()
        {
            TestConfig.UseAppConfig();
            DrateraMembershipProvider provider = new DrateraMembershipProvider();
            // Only ApplicationID is set, so every other provider setting keeps its default, and
            // with these defaults GetPassword must throw NotSupportedException.
            provider.Initialize("DrateraMembershipProvider", new NameValueCollection { { "ApplicationID", "5" } });
            Assert.Throws<NotSupportedException>(() => provider.GetPassword("copier@example.com", "green"));
        }
    }
}
