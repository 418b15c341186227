/*
 * Drives the Security administration pages of the running site over HTTP as the seeded
 * administrator, and also calls the module's service agents and entity translator in-process
 * through one container loaded for ~/Security. Page tests chain Get and Post: Post rebuilds a
 * browser-like postback from the current page's text inputs and checked checkboxes, then overlays
 * the pairs given. RowButton finds the button in the table row holding some text, so delete,
 * identities and edit steps can post it as if clicked. Unique suffixes keep names apart on the
 * shared database. SignInPath tells a working password (home page) from a refused one (login
 * page).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using DRATERA.Admin.Security.Module.Services;
using DRATERA.FoundationModules.ProviderServices.Base;
using DRATERA.Security.DataTypes;
using Microsoft.Practices.CompositeWeb;
using Xunit;
using Proxy = DRATERA.FoundationModules.Authentication.ServiceProxy;

namespace CALSARIX.Tests
{
    /// <summary>The Security module's pages (~/Security) on the running site, as the administrator.</summary>
    public class SecurityTests
    {
        /// <summary>
        /// Built once by the static initializer. It is the container that TestConfig.LoadModules
        /// keys by ~/Security, with Shell loaded as its dependency; only the agent and translator
        /// tests use it.
        /// </summary>
        private static readonly CompositionContainer Module = TestConfig.LoadModules("~/Security", "Shell", "Security");

        private static SiteClient Admin()
        {
            SiteClient client = new SiteClient();
            client.SignIn(SiteClient.AdminUser, SiteClient.AdminPassword);
            return client;
        }

        private static string Unique(string prefix)
        {
            // Appends the first eight hex digits of a new GUID, e.g. "Role" + "3f9a0c1b", so rows
            // made by earlier runs never match the names a run looks for.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static string Attribute(string tag, string name)
        {
            // The attribute must follow a space and use double quotes; when it is absent the
            // unmatched group's Value is the empty string.
            return Regex.Match(tag, " " + name + "=\"([^\"]*)\"").Groups[1].Value;
        }

        // Posts the page back to where it came from as a browser does (its text and checked inputs) with the given
        // fields; names not starting with ctl00 are the page's own.
        private static string Post(SiteClient client, string page, params string[] fields)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // Text inputs are always sent with their decoded value; a checkbox is sent as "on"
            // only when it is checked and not disabled, as a browser would send it. Hidden fields
            // are left to SiteClient.PostBack.
            foreach (Match input in Regex.Matches(page, "<input [^>]*type=\"(text|checkbox)\"[^>]*>"))
                if (input.Groups[1].Value == "text" || (input.Value.Contains("checked=") && !input.Value.Contains("disabled=")))
                    values[Attribute(input.Value, "name")] = input.Groups[1].Value == "text" ? WebUtility.HtmlDecode(Attribute(input.Value, "value")) : "on";
            // fields holds name/value pairs, so its length must be even. A short name such as
            // "txtName" becomes "ctl00$Main$txtName"; given pairs overwrite scraped values, and a
            // button pair marks which button was clicked.
            for (int i = 0; i < fields.Length; i += 2)
                values[fields[i].StartsWith("ctl00") ? fields[i] : "ctl00$Main$" + fields[i]] = fields[i + 1];
            // The post goes to the URI of this client's last response, so page must be the one it
            // fetched most recently; wherever the post ends up, e.g. the list page after a
            // redirect, becomes the new LastUri.
            return client.PostBack(client.LastUri.PathAndQuery, page, values);
        }

        // The name of the button in the table row holding the text.
        private static string RowButton(string page, string text, string button)
        {
            // Singleline lets . cross line breaks, and the (?:(?!</tr>).)* runs stop at </tr>, so
            // the text and the button must sit in one row. button is a name suffix such as
            // "btnDelete"; an empty string comes back when no row matches.
            return Regex.Match(page, "<tr>(?:(?!</tr>).)*" + Regex.Escape(text) + "(?:(?!</tr>).)*name=\"([^\"]+" + button + ")\"", RegexOptions.Singleline).Groups[1].Value;
        }

        private static string SignInPath(string user, string password)
        {
            // A fresh client, so the administrator's session cookie plays no part; the path is
            // /Default.aspx on success and /Login.aspx on refusal.
            SiteClient client = new SiteClient();
            client.SignIn(user, password);
            return client.LastUri.AbsolutePath;
        }

        /// <summary>
        /// Institutions take no query; roles and actions carry securitycontextid, which the details
        /// page must keep when it returns to its list.
        /// </summary>
        [Theory]
        [InlineData("Institution", "")]
        [InlineData("Role", "securitycontextid=6")]
        [InlineData("Action", "securitycontextid=6")]
        public void CreatedItemIsListedRenamedKeptOnCancelAndDeleted(string item, string context)
        {
            SiteClient admin = Admin();
            string name = Unique(item);
            // The trailing & lets "id=..." be appended later; for Institution the path is
            // "/Security/InstitutionDetails.aspx?&".
            string details = "/Security/" + item + "Details.aspx?" + context + "&";
            string page = Post(admin, admin.Get(details), "txtName", name, "btnSave", "Save");
            // Saving a new item redirects to its list with the same query, e.g.
            // "/Security/RoleList.aspx?securitycontextid=6".
            Assert.Equal("/Security/" + item + "List.aspx" + (context == "" ? "" : "?" + context), admin.LastUri.PathAndQuery);
            // The new ID is read from the list link whose text is the name; every later step edits
            // through this details URL.
            details += "id=" + Regex.Match(page, "id=(\\d+)\">" + name).Groups[1].Value;
            page = Post(admin, admin.Get(details), "txtName", name + "-renamed", "btnSave", "Save");
            Assert.Contains(">" + name + "-renamed</a>", page);
            // Cancel throws away "unsaved" and returns to the list, which must still show the
            // renamed item.
            page = Post(admin, admin.Get(details), "txtName", "unsaved", "btnCancel", "Cancel");
            Assert.Contains(">" + name + "-renamed</a>", page);
            // Delete is posted from the list page by clicking the btnDelete in the item's row.
            page = Post(admin, page, RowButton(page, name, "btnDelete"), "Delete");
            Assert.DoesNotContain(name, page);
        }

        [Fact]
        public void SecurityContextKeepsItsSettingsLinksToItsRolesAndActionsAndIsDeleted()
        {
            SiteClient admin = Admin();
            string name = Unique("Context");
            // The checkbox is sent as "on" alongside the length, so both settings are saved on
            // creation.
            string page = Post(admin, admin.Get("/Security/SecurityContextDetails.aspx"), "txtName", name, "txtMinRequiredPasswordLength", "8", "chkRequiresPassword", "on", "btnSave", "Save");
            string id = Regex.Match(page, "id=(\\d+)\">" + name).Groups[1].Value;
            Assert.Contains("\"RoleList.aspx?securitycontextid=" + id + "\"", page);
            Assert.Contains("\"ActionList.aspx?securitycontextid=" + id + "\"", page);
            // Only the owner email is given, but Post re-sends the page's other text fields and
            // the checked checkbox, so the checks below show an edit keeps the settings made at
            // creation.
            Post(admin, admin.Get("/Security/SecurityContextDetails.aspx?id=" + id), "txtOwnerEmail", "owner@example.com", "btnSave", "Save");
            page = admin.Get("/Security/SecurityContextDetails.aspx?id=" + id);
            Assert.Contains("value=\"owner@example.com\"", page);
            Assert.Contains("value=\"8\" name=\"ctl00$Main$txtMinRequiredPasswordLength\"", page);
            Assert.Contains("name=\"ctl00$Main$chkRequiresPassword\" checked=\"checked\"", page);
            page = admin.Get("/Security/SecurityContextList.aspx");
            Assert.DoesNotContain(name, Post(admin, page, RowButton(page, name, "btnDelete"), "Delete"));
        }

        [Fact]
        public void CreatedUsersAreFoundByNameOrEmailAPageAtATimeAndNamesStayUnique()
        {
            SiteClient admin = Admin();
            string last = Unique("Hopper");
            string page = admin.Get("/Security/UserSearch.aspx");
            // Seven creations, each posted from the previous result page; user names cycle through
            // i % 6, so the seventh (i = 6) reuses the first one's name and is refused, leaving
            // six users.
            for (int i = 0; i < 7; i++)
                page = Post(admin, page, "txtNewFirstName", "Grace", "txtNewLastName", last, "txtNewEmail", last + i + "@example.com",
                    "rptSecurityContexts$ctl00$txtUserName", last + (i % 6) + "@example.com", "rptSecurityContexts$ctl00$txtPassword", "Pw!" + i, "btnCreateUser", "Create user");
            Assert.Contains("New user: DuplicateUserName<", page);
            // The results show five rows a page, so six matches give five rows here and one on the
            // next page, after which Next is disabled.
            page = Post(admin, page, "txtLastName", last, "btnSearch", "Search");
            Assert.Contains("6 users", page);
            Assert.Equal(5, Regex.Matches(page, last + "</td>").Count);
            page = Post(admin, page, "btnNext", "Next");
            Assert.Equal(1, Regex.Matches(page, last + "</td>").Count);
            Assert.Contains("name=\"ctl00$Main$btnNext\" value=\"Next\" disabled", page);
            // The last name is cleared so only the email prefix filters, e.g. "Hopper1a2b3c4d3@"
            // matches just the fourth user.
            page = Post(admin, page, "txtLastName", "", "txtEmail", last + "3@", "btnSearch", "Search");
            Assert.Contains("1 users", page);
            Assert.Contains(last + "3@example.com</td>", page);
        }

        // Creates a user with identities in contexts 5 (this site) and 6 and opens the first for editing.
        private static string EditNewIdentity(SiteClient admin, string user)
        {
            // The first context row gets a user name and password; the second gets a user name and
            // system user ID 77 but no password. The result lists one status per context, hence
            // "Success, Success".
            string page = Post(admin, admin.Get("/Security/UserSearch.aspx"), "txtNewFirstName", "Alan", "txtNewLastName", "Turing", "txtNewEmail", user,
                "rptSecurityContexts$ctl00$txtUserName", user, "rptSecurityContexts$ctl00$txtPassword", "Old!pw1",
                "rptSecurityContexts$ctl01$txtUserName", user, "rptSecurityContexts$ctl01$txtSystemUserID", "77", "btnCreateUser", "Create user");
            Assert.Contains("New user: Success, Success<", page);
            page = Post(admin, page, "txtEmail", user, "btnSearch", "Search");
            page = Post(admin, page, RowButton(page, user, "btnIdentities"), "Identities");
            Assert.Contains(">77</td>", page);
            // Opens for editing the identity in the row naming this site's context.
            return Post(admin, page, RowButton(page, "CALSARIX Admin", "btnEdit"), "Edit");
        }

        [Fact]
        public void IdentityUpdateChangesItsFieldsButKeepsThePassword()
        {
            SiteClient admin = Admin();
            string user = Unique("alan") + "@example.com";
            // Sets a new system user ID and picks institution option 2; the row must then show 42
            // and that institution's name.
            string page = Post(admin, EditNewIdentity(admin, user), "txtSystemUserID", "42", "ddlInstitution", "2", "btnUpdateIdentity", "Update identity");
            Assert.Contains("The identity was updated.", page);
            Assert.Contains(user + "</td><td>42</td><td>Liverpool</td>", page);
            // The original password still signs in, so updating an identity leaves its password
            // alone.
            Assert.Equal("/Default.aspx", SignInPath(user, "Old!pw1"));
        }

        [Fact]
        public void PasswordChangesOnlyWithTheOldPasswordAndAResetReplacesIt()
        {
            SiteClient admin = Admin();
            string user = Unique("alan") + "@example.com";
            // A wrong old password is refused and nothing changes; the next post, from the result
            // page, gives the right one.
            string page = Post(admin, EditNewIdentity(admin, user), "txtOldPassword", "wrong", "txtNewPassword", "New!pw2", "btnChangePassword", "Change password");
            Assert.Contains("The password was not changed.", page);
            page = Post(admin, page, "txtOldPassword", "Old!pw1", "txtNewPassword", "New!pw2", "btnChangePassword", "Change password");
            Assert.Contains("The password was changed.", page);
            // After the change the old password lands on login and the new one on home; after the
            // reset the new one is refused too.
            Assert.Equal("/Login.aspx", SignInPath(user, "Old!pw1"));
            Assert.Equal("/Default.aspx", SignInPath(user, "New!pw2"));
            Assert.Contains("The password was reset.", Post(admin, page, "btnResetPassword", "Reset password"));
            Assert.Equal("/Login.aspx", SignInPath(user, "New!pw2"));
        }

        [Fact]
        public void UserDetailsShowTheUserAndAllItsIdentities()
        {
            SiteClient admin = Admin();
            // User 1 is the seeded administrator; the row checks one of its identities with
            // context, name, system user ID and institution.
            string page = admin.Get("/Security/UserDetails.aspx?id=1");
            Assert.Contains("Site Administrator", page);
            Assert.Contains("<td>Student Portal</td><td>admin</td><td>1001</td><td>Walden</td>", page);
            Post(admin, page, "btnCancel", "Back");
            Assert.Equal("/Security/UserSearch.aspx", admin.LastUri.AbsolutePath);
        }

        [Fact]
        public void OnlyTheSecurityAdministratorSeesAndReachesTheSecurityPages()
        {
            SiteClient admin = Admin();
            Assert.Contains("href=\"/Security/UserSearch.aspx\"", admin.Get("/Security/Default.aspx"));
            SiteClient copier = new SiteClient();
            // The copier user signs in, but its home page has no link into /Security/.
            Assert.DoesNotContain("/Security/", copier.SignIn("copier@example.com", "Copier!2008"));
            // Each .aspx in the site's Web/Security folder, four levels above the test output, is
            // requested with both query values, so every page there, including any added later,
            // must send this user to login.
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Web/Security"), "*.aspx"))
            {
                copier.Get("/Security/" + Path.GetFileName(file) + "?id=1&securitycontextid=5");
                Assert.Equal("/Login.aspx", copier.LastUri.AbsolutePath);
            }
        }

        // The service agents as the module registers them, against the sign-in stand-in.
        [Fact]
        public void AgentsHandBackWhatTheServiceCreatedAndChangePasswordsInTheIdentitysContext()
        {
            IAdministrationServiceAgent administration = Module.Services.Get<IAdministrationServiceAgent>(true);
            Institution institution = new Institution { Name = Unique("Institution") };
            // The reads that follow use the ID set on the object passed to Create.
            administration.CreateInstitution(institution);
            Assert.Equal(institution.Name, administration.GetInstitution(institution.ID).Name);
            SecurityContext context = new SecurityContext { Name = Unique("Context") };
            administration.CreateSecurityContext(context);
            Assert.Equal(context.Name, administration.GetSecurityContext(context.ID).Name);
            // Fully qualified because the bare name Action would clash with System.Action.
            DRATERA.Security.DataTypes.Action action = new DRATERA.Security.DataTypes.Action { Name = Unique("Action"), SecurityContextID = context.ID };
            administration.CreateAction(action);
            Assert.Equal(action.Name, administration.GetAction(action.ID).Name);

            Identity copier = new Identity { UserName = "copier@example.com", Password = "Copier!2008", SecurityContextId = 5, SystemUserID = 77 };
            // The current password is given as the new one; the agent must report success for the
            // identity's context 5.
            Assert.True(Module.Services.Get<IAuthenticationServiceAgent>(true).UpdatePassword(copier, "Copier!2008"));
        }

        [Fact]
        public void UsersKeepTheirIdentitiesThroughTranslationAndSerialization()
        {
            IEntityTranslatorService translator = Module.Services.Get<IEntityTranslatorService>(true);
            // A user with no identities translates to an empty list rather than null, and an
            // identity without roles gets empty Roles.
            Assert.Empty(translator.Translate<User>(new Proxy.User()).Identities);
            User user = translator.Translate<User>(new Proxy.User { Identities = new[] { new Proxy.Identity { UserName = "ann" } } });
            Assert.Empty(user.Identities.Single().Roles);

            // A DataContractSerializer round trip through a rewound stream must keep the identity
            // and its user name.
            DataContractSerializer serializer = new DataContractSerializer(typeof(User));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, user);
            stream.Position = 0;
            Assert.Equal("ann", ((User)serializer.ReadObject(stream)).Identities.Single().UserName);
        }
    }
}
