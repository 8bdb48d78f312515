/*
 * Drives a Web Forms image site over HTTP, scraping its pages and posting their forms back.
 * Browser holds one cookie-keeping session. Its Post copies each hidden input, such as view state,
 * from the page just fetched or from HTML it is handed. It then overrides fields matched by name
 * suffix and sends a multipart post, with an optional four-byte file. Upload, Register and LogIn
 * wrap Post with each form's keys, and Images reads the image table through
 * SharePointSiteTests.Rows. Because tests share the running site, each tags its names with a fresh
 * GUID so rows from other runs can't match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>013's site as start.sh serves it, driven as a browser drives it.</summary>
    public class ImageSiteTests
    {
        /// <summary>
        /// Base address that page names are appended to; Url is compared against it, e.g. Site +
        /// "About.aspx".
        /// </summary>
        const string Site = "http://localhost:8083/";

        /// <summary>One browser session: its cookies, and its forms posted back.</summary>
        class Browser
        {
            /// <summary>
            /// The CookieContainer belongs to this instance, so login and session cookies carry
            /// across its requests only; a new Browser starts signed out.
            /// </summary>
            readonly HttpClient client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() });

            /// <summary>
            /// Address of the last request made, which is the redirect target when the handler
            /// followed a redirect; tests use it to see where a post landed.
            /// </summary>
            public string Url { get; private set; }

            public string Get(string page)
            {
                HttpResponseMessage response = client.GetAsync(Site + page).Result;
                Url = response.RequestMessage.RequestUri.ToString();
                return response.Content.ReadAsStringAsync().Result;
            }

            /// <summary>Posts the page's form (as loaded now, or as shown) with the fields whose names end in the given keys.</summary>
            public string Post(string page, Dictionary<string, string> fields, string file = null, string contentType = null, string shown = null)
            {
                // With shown given no fresh GET is made, so the post carries the view state of
                // that exact response, which a wizard's later step needs.
                string html = shown ?? Get(page);
                MultipartFormDataContent form = new MultipartFormDataContent();
                // Only hidden inputs written with attributes in the order type, name, id, value
                // are picked up; values are HTML-decoded back to what the browser would send, and
                // a duplicated hidden name makes ToDictionary throw.
                Dictionary<string, string> values = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\"").Cast<Match>()
                    .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
                // A key matches every input whose name ends in "$" plus the key, so "imageNameBox"
                // sets "ctl00$MainContent$imageNameBox"; a key that matches no input is not sent
                // by this loop.
                foreach (Match input in Regex.Matches(html, "name=\"([^\"]+)\""))
                    foreach (KeyValuePair<string, string> field in fields)
                        if (input.Groups[1].Value.EndsWith("$" + field.Key))
                            values[input.Groups[1].Value] = field.Value;
                // Names like "__EVENTTARGET" have no "$" prefix, so the suffix loop can't reach
                // them; they are set here under exactly the given name.
                foreach (KeyValuePair<string, string> field in fields.Where(f => f.Key.StartsWith("__")))
                    values[field.Key] = field.Value;
                // Every field goes as a plain string part, so the body is multipart even when no
                // file is attached.
                foreach (KeyValuePair<string, string> value in values)
                    form.Add(new StringContent(value.Value), value.Key);
                if (file != null)
                {
                    // Each upload carries these same four bytes, which the first test expects to
                    // read back from the stored image's address.
                    ByteArrayContent content = new ByteArrayContent(new byte[] { 1, 2, 3, 4 });
                    content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
                    // The given file name becomes the part's file name, so its extension decides
                    // the stored name, e.g. "a.png" gives "lake<stamp>.png".
                    form.Add(content, "ctl00$MainContent$imageUploadControl", file);
                }
                HttpResponseMessage response = client.PostAsync(Site + page, form).Result;
                Url = response.RequestMessage.RequestUri.ToString();
                return response.Content.ReadAsStringAsync().Result;
            }
        }

        /// <summary>
        /// The submit is a link button, so it is raised through __EVENTTARGET rather than a button
        /// field; a null file posts the form with no file part.
        /// </summary>
        static string Upload(Browser browser, string name, string category, string file, string contentType)
        {
            return browser.Post("Default.aspx", new Dictionary<string, string>
            {
                { "__EVENTTARGET", "ctl00$MainContent$lnkbtnSubmitImage" }, { "imageNameBox", name }, { "dropdwnCategory", category }
            }, file, contentType);
        }

        /// <summary>
        /// Both password boxes get the same value and the email is built from the user name; page
        /// may carry a ReturnUrl query that decides where a successful registration lands.
        /// </summary>
        static string Register(Browser browser, string page, string user, string password)
        {
            return browser.Post(page, new Dictionary<string, string>
            {
                { "UserName", user }, { "Password", password }, { "ConfirmPassword", password }, { "Email", user + "@mail.example" }, { "StepNextButtonButton", "Create User" }
            });
        }

        static string LogIn(Browser browser, string user, string password)
        {
            return browser.Post("Account/Login.aspx", new Dictionary<string, string>
            {
                { "UserName", user }, { "Password", password }, { "LoginButton", "Log In" }
            });
        }

        /// <summary>
        /// Skip(1) drops the header row; each row becomes the link's href, the cell text with tags
        /// stripped, then cells 2 and 3, which the tests read as category and upload date.
        /// </summary>
        static string[][] Images(string html)
        {
            return SharePointSiteTests.Rows(html, "ctl00_MainContent_imageList").Skip(1)
                .Select(r => new[] { Regex.Match(r[1], "href=\"([^\"]+)\"").Groups[1].Value, Regex.Replace(r[1], "<[^>]+>", ""), r[2], r[3] }).ToArray();
        }

        [Fact]
        public void UploadedImagesAreListedWithTheirMetadataAndOpenFromTheirAddress()
        {
            Browser browser = new Browser();
            string stamp = Guid.NewGuid().ToString("N");

            // The first response is ignored; the second page lists both uploads, so one response
            // is enough to check them.
            Upload(browser, "lake" + stamp, "Landscape", "a.png", "image/png");
            string html = Upload(browser, "fox" + stamp, "Animals", "b.jpg", "image/jpeg");

            string[] lake = Images(html).Single(i => i[1] == "lake" + stamp);
            Assert.EndsWith("/imagefiles/lake" + stamp + ".png", lake[0]);
            // The date cell is compared with today's short date as formatted on the machine
            // running the tests.
            Assert.Equal(new[] { "Landscape", DateTime.Now.ToShortDateString() }, lake.Skip(2));
            Assert.Equal("Animals", Images(html).Single(i => i[1] == "fox" + stamp)[2]);
            // The name box is rendered with no value attribute, so the field is empty again after
            // a successful submit.
            Assert.Contains("name=\"ctl00$MainContent$imageNameBox\" id=\"ctl00_MainContent_imageNameBox\" />", html);
            // A fresh client without cookies fetches the image, so the file is served by its
            // address alone.
            HttpResponseMessage image = new HttpClient().GetAsync(lake[0]).Result;
            Assert.Equal("image/png", image.Content.Headers.ContentType.MediaType);
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, image.Content.ReadAsByteArrayAsync().Result);

            // A submit with no file must add no row at all.
            Upload(browser, "none" + stamp, "Other", null, null);
            Assert.DoesNotContain(Images(browser.Get("Default.aspx")), i => i[1] == "none" + stamp);
        }

        [Fact]
        public void DeletingARowRemovesThatBlobAndNoOther()
        {
            Browser browser = new Browser();
            string stamp = Guid.NewGuid().ToString("N");
            Upload(browser, "one" + stamp, "Other", "1.png", "image/png");
            string[][] before = Images(Upload(browser, "two" + stamp, "Other", "2.png", "image/png"));
            // The row's position after the header is the index the grid's DeleteImage command
            // takes as its argument.
            int row = Array.FindIndex(before, i => i[1] == "one" + stamp);

            string[][] after = Images(browser.Post("Default.aspx", new Dictionary<string, string>
            {
                { "__EVENTTARGET", "ctl00$MainContent$imageList" }, { "__EVENTARGUMENT", "DeleteImage$" + row }
            }));

            // Every other row remains, in the same order, with only the deleted one gone.
            Assert.Equal(before.Where((image, i) => i != row).Select(i => i[0]), after.Select(i => i[0]));
            // The deleted image's address must now answer 404.
            Assert.Equal(HttpStatusCode.NotFound, new HttpClient().GetAsync(before[row][0]).Result.StatusCode);
        }

        [Fact]
        public void ClearEmptiesTheNameField()
        {
            // The name box is posted as "typed", yet the response must render it with no value.
            string html = new Browser().Post("Default.aspx", new Dictionary<string, string>
            {
                { "__EVENTTARGET", "ctl00$MainContent$lnkbtnClearFields" }, { "imageNameBox", "typed" }
            });

            Assert.Contains("name=\"ctl00$MainContent$imageNameBox\" id=\"ctl00_MainContent_imageNameBox\" />", html);
        }

        [Fact]
        public void AUserRegistersLogsInIsRefusedAWrongPasswordAndChangesIt()
        {
            // Eight hex characters from a GUID keep each run's user name unique.
            string user = "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Browser first = new Browser();
            // A local ReturnUrl is honoured: registration ends on About.aspx with the new user
            // shown as signed in.
            string registered = Register(first, "Account/Register.aspx?ReturnUrl=%2fAbout.aspx", user, "secret1");
            Assert.Equal(Site + "About.aspx", first.Url);
            Assert.Contains(">" + user + "</span>", registered);
            Browser elsewhere = new Browser();
            // An absolute ReturnUrl pointing off the site is not followed; registration lands on
            // the site root instead.
            Register(elsewhere, "Account/Register.aspx?ReturnUrl=http%3a%2f%2foutside.example%2f", user + "b", "secret1");
            Assert.Equal(Site, elsewhere.Url);

            Browser second = new Browser();
            // The wrong attempt and the right one share a session; the right password still signs
            // in afterwards.
            Assert.Contains("Your login attempt was not successful", LogIn(second, user, "wrong1"));
            Assert.Contains(">" + user + "</span>", LogIn(second, user, "secret1"));

            string changed = second.Post("Account/ChangePassword.aspx", new Dictionary<string, string>
            {
                { "CurrentPassword", "secret1" }, { "NewPassword", "secret2" }, { "ConfirmNewPassword", "secret2" }, { "ChangePasswordPushButton", "Change Password" }
            });
            // The Continue button exists only in the changed response, so that HTML is posted back
            // instead of fetching the page again.
            Assert.Contains("Your password has been changed successfully.", second.Post("Account/ChangePassword.aspx",
                new Dictionary<string, string> { { "ContinuePushButton", "Continue" } }, shown: changed));
            // A fresh session with the old password must now be refused.
            Assert.Contains("Your login attempt was not successful", LogIn(new Browser(), user, "secret1"));
            Assert.Contains("<h2>About</h2>", second.Get("About.aspx"));
        }

        [Fact]
        public void RegisteringWithAPasswordShorterThanTheMinimumIsRefused()
        {
            string user = "short" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Browser browser = new Browser();

            // A five-character password, one short of the six required.
            string html = Register(browser, "Account/Register.aspx", user, "abc12");

            // The failed registration stays on the register page.
            Assert.Equal(Site + "Account/Register.aspx", browser.Url);
            Assert.Contains("Passwords are required to be a minimum of 6 characters in length.", html);
            // No account was created, so logging in with the same details fails.
            Assert.Contains("Your login attempt was not successful", LogIn(browser, user, "abc12"));
        }
    }
}
