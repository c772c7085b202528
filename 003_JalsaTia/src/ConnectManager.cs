/*
 * Client for a REST backend covering customer accounts, shifts, locations, stock, orders and
 * cards. Most request methods first check connectivity, then start a new thread. On that thread
 * they build a request with a Token authorization header, run it, deserialize the JSON, sometimes
 * write into LocalDataStore, and report through a status delegate. Calls made before sign-in send
 * site_token. AuthenticateCustomer stores the returned device token in customer_token, which the
 * later calls send. Order calls read the draft order stored by GetNewOrder, and AuthorizePayment
 * reads the last stored card, which CardsCreate replaces, so those steps have to come first.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace JalsaTia
{
    /// <summary>
    /// GetInstance hands out one shared instance, but the constructor is public. The static URL and
    /// token fields are shared by every instance, so whichever thread last writes a token changes
    /// the header that all later requests build.
    /// </summary>
    public class ConnectManager
    {
        #region Public property:
        /// <summary>
        /// Read once by the constructor, so it must be set before the first GetInstance call;
        /// changing it later does not move an existing restClient. PutItemOverride reads it again
        /// on every call and appends "orders/..." by plain string concatenation, so the value has
        /// to end with a path separator for that URL to join correctly.
        /// </summary>
        public static string siteUri  = string.Empty;
        /// <summary>
        /// Sent as the authorization token by the calls that run before a customer has signed in:
        /// authenticate, phone check, PIN generation, password reset token, password reset and
        /// customer creation.
        /// </summary>
        public static string site_token  = string.Empty;
        /// <summary>
        /// Empty until AuthenticateCustomer copies the returned device token into it. Every request
        /// that needs a signed-in customer reads it at the moment it builds its header on the
        /// worker thread, so a request already built keeps the old value.
        /// </summary>
        public static string customer_token  = string.Empty;
        public static string crash_report_token  = string.Empty;
        /// <summary>
        /// One client per instance, shared by every request method here. Each method calls Execute
        /// on it from its own thread, so several requests can be in flight on it at once.
        /// </summary>
        public IRestClient restClient;
        #endregion

        #region Delegate:
        public delegate void LogHandler(string message);
        /// <summary>
        /// Every result reaches the caller through one of these delegates. The bool is true only on
        /// the success branch, the string is a human-readable text, and the payload argument is
        /// null on most failure paths.
        /// </summary>
        public delegate void StatusResponse(bool status, string message);
        /// <summary>
        /// Used only by the paged order listing, which adds the pagination block read from the same
        /// response body.
        /// </summary>
        public delegate void StatusResponseListObject<T>(bool status, string message, List<T> nameobject, PaginationItem pagination);
        public delegate void StatusResponseList<T>(bool status, string message, List<T> nameobject);
        public delegate void StatusResponseObject<T>(bool status, string message, T nameobject);
        #endregion

        #region Private:
        /// <summary>
        /// Created lazily by GetInstance and never reset, so once built it survives any later
        /// change to siteUri or the tokens.
        /// </summary>
        private static ConnectManager _instance;
        /// <summary>
        /// Guards the check-and-create in GetInstance so that concurrent first calls produce one
        /// instance.
        /// </summary>
        private static object _lockCreate = new object();
        #endregion

        #region Get Instance:
        /// <summary>
        /// Builds the client from whatever siteUri holds at this moment. With an empty siteUri the
        /// client has no usable base address, which is why GetInstance declines to construct in
        /// that case.
        /// </summary>
        public ConnectManager()
        {
            restClient = new RestClient(siteUri);
            // 30000 ms, i.e. 30 seconds per request. When no response arrives in time, RestSharp
            // returns a response with StatusCode 0 instead of throwing, which is the case the
            // "StatusCode == 0" branches below handle.
            restClient.Timeout = 30000;
            // Adds a handler to the process-wide ServicePointManager that accepts a server
            // certificate only when no SSL policy error was found. Because it uses +=, each
            // construction of this class registers one more handler, and the handler affects every
            // HTTPS connection in the process, not just this client.
            ServicePointManager.ServerCertificateValidationCallback += (sender, certificate, chain, sslPolicyErrors) => { return sslPolicyErrors == SslPolicyErrors.None; };
        }

        /// <summary>
        /// Returns null while siteUri is null or empty, so callers have to set siteUri before the
        /// first call. After the first successful creation it returns that same object on every
        /// call, whatever siteUri holds then.
        /// </summary>
        public static ConnectManager GetInstance()
        {
            lock (_lockCreate)
            {
                if (_instance == null && !string.IsNullOrEmpty(siteUri))
                {
                    _instance = new ConnectManager();
                }
            }
            return _instance;
        }


        #endregion

        #region Player ID:

        /// <summary>
        /// Links the customer to a player service.
        /// </summary>
        /// <param name="detail">Detail.</param>
        /// <param name="status">Status.</param>
        public void LinkPlayerID(IConnectivity connectivity, CustomerDetail detail, StatusResponse status)
        {
            // Sets the pattern most methods below follow. When offline, the callback runs at once
            // on the calling thread with the configured internet-connection text. When online, it
            // runs later on a worker thread, so a caller must handle both the synchronous and the
            // asynchronous case.
            if (connectivity.IsConnected())
            {

                // A new foreground thread per call, with no queue. Two calls started back to back
                // can report in either order, and a pending request keeps the process alive until
                // it returns or its timeout runs out.
                Thread thread = new Thread(() =>
                {
                    try
                    {

                        string url = "customers/add_player";
                        RestRequest request = new RestRequest(url, Method.POST);
                        // The header value wraps the token in quotes. For example, a
                        // customer_token of abc123 gives: Token token="abc123".
                        request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                        request.AddHeader("content-type", "multipart/form-data");
                        // The locale goes first, then every key/value pair enumerated from the
                        // detail object. For a POST, RestSharp sends these parameters in the
                        // request body rather than in the URL.
                        request.AddParameter("locale", Localise.currLocale);
                        foreach (KeyValuePair<string, string> parameter in detail)
                        {
                            request.AddParameter(parameter.Key, parameter.Value);
                        }
                        // The status calls sit inside this try. An exception thrown by the
                        // caller's own handler therefore lands in the catch below and produces a
                        // second, failing status call.
                        IRestResponse response = restClient.Execute(request);

                        Console.WriteLine(restClient.BaseUrl);

                        // 200 counts as linked. 500 gets a fixed text without reading the body.
                        // Any other status, including 0 when no response arrived, is parsed as
                        // DBError. An empty body deserializes to null, so reading message throws
                        // and the catch reports "Not linked PlayerID: exception=" plus that
                        // exception's text.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            status(true, "Linked playerID");
                        }
                        else if (response.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            status(false, "Internal Server Error");
                        }
                        else
                        {
                            DBError errorResult = JsonConvert.DeserializeObject<DBError>(response.Content);
                            status(false, errorResult.message);
                        }
                    }
                    catch (Exception err)
                    {
                        status(false, "Not linked PlayerID: exception=" + err.Message);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }

        #endregion

        #region Get Customer Information:
        /// <summary>
        /// Refreshes the locally stored customer record from GET customers/{id}. The id comes from
        /// the user auth already in LocalDataStore, so a successful AuthenticateCustomer has to
        /// have stored one first.
        /// </summary>
        public void GetCustomerInformation(IConnectivity connectivity, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    // Read on the worker thread, not the caller's, so the stored auth has to be in
                    // place by the time the thread runs.
                    DBUserAuth userAuth = LocalDataStore.GetInstance().GetUserAuth();

                    string requesturl = "customers/" + userAuth.id;
                    System.Console.WriteLine("requesturl: " + requesturl);

                    // RestRequest(string) defaults to GET, so RestSharp sends the locale parameter
                    // as a query-string value.
                    RestRequest request = new RestRequest(requesturl);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("Content-Type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                    Console.WriteLine(request);
                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine("result:" + result);

                    // Only the 200 path is wrapped in try. A body that does not match
                    // ResponseResult<DBUserAuth> reports false with the exception text, and the
                    // stored record stays as it was.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        try
                        {
                            ResponseResult<DBUserAuth> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DBUserAuth>>(result);

                            LocalDataStore.GetInstance().UpdateUserAuth(myResult.response);

                            status(true, "Get Customer Information Successed");
                        }
                        catch (Exception err)
                        {
                            status(false, err.Message);
                        }
                    }
                    else
                    {
                        // 403 reports the HTTP status description. StatusCode 0 means no HTTP
                        // response at all (timeout, connection or TLS failure), and RestSharp's
                        // ErrorMessage then carries the reason. Any other status reports the bare
                        // text "Error".
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            status(false, response.StatusDescription);
                        }
                        else if (response.StatusCode == 0)
                        {
                            status(false, response.ErrorMessage);
                        }
                        else
                        {
                            status(false, "Error");
                        }
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }

        #endregion

        #region SignOut:
        /// <summary>
        /// Sends GET customers/logout with the device identifier. The parameter name is taken from
        /// the description ApiParam maps to DEVICE_IDENTIFIER, not written here. Nothing in
        /// LocalDataStore or customer_token is cleared by this method.
        /// </summary>
        public void SignOut(IConnectivity connectivity, string device_identifer, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {

                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("customers/logout");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter(ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.DEVICE_IDENTIFIER), device_identifer);
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    Console.WriteLine(restClient.BaseUrl);

                    // Only a 200 counts as signed out. The callback text on that branch is fixed
                    // and does not depend on the parsed body.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                        
                        status(true, "Got PIN = ");
                    }
                    else
                    {
                        // Prefers the server's message. When the body is empty, for example after
                        // a timeout, deserialization yields null, the ?. chain gives null, and
                        // RestSharp's ErrorMessage is reported instead.
                        ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                        status(false, result?.message ?? response.ErrorMessage);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }

        #endregion

        #region Signin as an Customer:
        /// <summary>
        /// The only request method here with no connectivity check. Offline, the request fails
        /// inside Execute with StatusCode 0, and the branch below reports the configured
        /// authentication-failed text instead of the internet-connection text.
        /// </summary>
        public void AuthenticateCustomer(CustomerDetail detail, StatusResponse status)
        {
            Thread thread = new Thread(() =>
            {
                RestRequest request = new RestRequest("customers/authenticate", Method.POST);
                request.AddHeader("authorization", "Token token=\"" + site_token + "\"");
                request.AddHeader("content-type", "multipart/form-data");
                request.AddParameter("locale", Localise.currLocale);
              
                // The request, including every detail pair, is built before the try. Only
                // execution and result handling are covered by the catch.
                foreach (KeyValuePair<string, string> parameter in detail)
                {
                    request.AddParameter(parameter.Key, parameter.Value);
                }
                
                try
                {
                    IRestResponse response = restClient.Execute(request);

                    var result = response.Content;

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseResult<DBUserAuth> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<DBUserAuth>>(result);
                        // Picks the email-or-phone and password entries out of the submitted
                        // detail so they can be saved for automatic login. If a key is missing,
                        // FirstOrDefault yields a default pair whose Value is null, and that null
                        // is what gets stored.
                        KeyValuePair<string, string> userInfomation = detail.Where(s => s.Key == ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.EMAILORPHONE)).FirstOrDefault();
                        KeyValuePair<string, string> passInformation = detail.Where(s => s.Key == ApiParam.GetDescriptionFromEnumValue(ApiParam.CUSTOMER.PASSWORD)).FirstOrDefault();

                        // The returned device token doubles as the authentication token. It is
                        // copied into the stored record and into the static customer_token before
                        // anything is persisted or reported, so requests started from the success
                        // callback already carry it.
                        myResult.response.authentication_token = myResult.response.device_token;
                        customer_token = myResult.response.device_token;

                        // Two writes: the user record, then the user/password pair used for
                        // automatic login. Both finish before status(true) is called.
                        LocalDataStore.GetInstance().AddUserAuth(myResult.response);
                        LocalDataStore.GetInstance().AddUserForLogin(new DBUserAutoLogin()
                        {
                            user = userInfomation.Value,
                            password = passInformation.Value
                        });
                        status(true, "Authenticate complete");
                    }
                    else if (response.StatusCode == 0)
                    {
                        // StatusCode 0 means no response was received, which here also covers
                        // being offline, since this method skips the connectivity check.
                        status(false, Localise.FBData(FirebaseManager.AppConfig.popups.authenticationFailed));
                    }
                    else
                    {
                        // Error precedence: a body code of 401 gives the configured
                        // authentication-failed text; otherwise the first entry of messages.Base;
                        // otherwise error when error_description is empty, else error_description.
                        // For example, code 400 with messages null, error "x" and an empty
                        // error_description reports "x".
                        ResponceError errorResult =
                            JsonConvert.DeserializeObject<ResponceError>(result);
                        
                        if (errorResult.code == (int)HttpStatusCode.Unauthorized)
                        {
                            status(false, Localise.FBData(FirebaseManager.AppConfig.popups.authenticationFailed));
                        }
                        else if (errorResult.messages != null && errorResult.messages.Base.Count() > 0)
                        {
                            status(false, errorResult.messages.Base[0]);
                        }
                        else if(string.IsNullOrEmpty(errorResult.error_description))
                        {
                            status(false, errorResult.error);
                        }
                        else
                        {
                            status(false, errorResult.error_description);
                        }

                    }
                }
                catch
                {
                    status(false, "Authenticate error");
                }
            });
            thread.Start();
        }
        #endregion

        #region SignUp:
        /// <summary>
        /// The phone number is placed directly into the path segment. Success is inverted here:
        /// only a 404 (no customer with that phone) reports true. Every other status, including 200
        /// and 0, reports false with the bare text "Error".
        /// </summary>
        public void SignupCheckPhone(IConnectivity connectivity, string phone, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("customers/" + phone + "/check", Method.GET);
                    request.AddHeader("authorization", "Token token=\"" + site_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    Console.WriteLine(restClient.BaseUrl);

                    if (response.StatusCode == HttpStatusCode.NotFound)
                    {
                        status(true, "Go to generate PIN");
                    }
                    else
                    {
                        status(false, "Error");
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }

        //  Phone is the phone number, when signing up as a new customer
        public void SignupGeneratePIN(IConnectivity connectivity, string phone, StatusResponse status)
        {
            // Asks the server to generate a sign-up PIN for the phone in the path. The callback
            // text on success is fixed and carries no PIN value. Failures fall back from the
            // body's message to RestSharp's ErrorMessage, as in SignOut.
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("customers/" + phone + "/generate_pin", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + site_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    Console.WriteLine(restClient.BaseUrl);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        status(true, "Got PIN = ");
                    }
                    else
                    {
                        ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                        status(false, result?.message ?? response.ErrorMessage);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }
        #endregion

        #region CutomerForgotPassword:
        /// <summary>
        /// The phone or email goes straight into the path of a GET. A 200 reports success. Any
        /// failure to read the error body, for example an empty body after a timeout, is caught and
        /// reported as false with an empty message, so callers can receive no text at all.
        /// </summary>
        public void CustomersResetPasswordToken(IConnectivity connectivity, string phone_or_email, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("customers/" + phone_or_email + "/reset_password_token", Method.GET);
                    request.AddHeader("authorization", "Token token=\"" + site_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    Console.WriteLine(restClient.BaseUrl);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        status(true, "Code generate");
                    }
                    else
                    {
                        try
                        {
                            ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                            status(false, result.message);
                        }
                        catch (Exception err)
                        {
                            status(false, string.Empty);
                        }
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }
        #endregion

        #region CutomerResetPassword:

        /// <summary>
        /// Posts the reset fields from detail, which already include everything the server needs,
        /// since nothing else is added besides locale. Execution and parsing share one try, so a
        /// transport error, an unreadable body or a null parse all end in the same fixed retry
        /// text.
        /// </summary>
        public void CustomersResetPassword(IConnectivity connectivity, CustomerDetail detail, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("customers/reset_password", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + site_token + "\"");
                    request.AddHeader("Content-Type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                  
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        request.AddParameter(parameter.Key, parameter.Value);
                    }
                    try
                    {
                        IRestResponse response = restClient.Execute(request);

                        Console.WriteLine(restClient.BaseUrl);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            status(true, "Code generate");
                        }
                        else 
                        {
                            ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                            status(false, result.message);
                        }
                    }
                    catch (Exception err)
                    {
                        status(false, "Something went wrong, please try again.");
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }

        #endregion

        #region Create New Customer:

        /// <summary>
        /// Creates a new customer
        /// </summary>
        /// <param name="detail"> The information needed to create a new customer</param>
        /// <param name="status">Status.</param>
        public void CreateNewCustomer(IConnectivity connectivity, CustomerDetail detail, StatusResponse status)
        {
            // Creates the account only. Nothing is stored locally and customer_token is not set,
            // so signing in remains a separate AuthenticateCustomer call. The success text is the
            // localized sign-up message looked up through I18N.
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("customers", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + site_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        request.AddParameter(parameter.Key, parameter.Value);
                    }

                    IRestResponse response = restClient.Execute(request);

                    Console.WriteLine(restClient.BaseUrl);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        status(true, Localise.GetString(I18N.TxtSignUpSuccessful));
                    }
                    else
                    {
                        // An empty error body deserializes to null, so reading message throws, and
                        // the callback carries that exception's text instead of a server message.
                        try{
                            ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                            status(false, result.message);
                        }catch(Exception err){
                            status(false, err.Message);
                        }
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }

        #endregion

        #region CustomerUpdater:
        /// <summary>
        /// PATCH customers/update with the changed fields. On 200, the server's version of the user
        /// replaces the stored record, but the callback hands back the caller's own detail object,
        /// not the server response.
        /// </summary>
        public void CustomerUpdater(IConnectivity connectivity, CustomerDetail detail, StatusResponseObject<CustomerDetail> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("customers/update", Method.PATCH);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("Content-Type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        // Only the keys are written to the console, not the values.
                        System.Console.WriteLine(parameter.Key);
                        request.AddParameter(parameter.Key, parameter.Value);
                    }
                    IRestResponse response = restClient.Execute(request);
                    Console.WriteLine(response);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        try{

                            ResponseResult<DBUserAuth> result = JsonConvert.DeserializeObject<ResponseResult<DBUserAuth>>(response.Content);
                            LocalDataStore.GetInstance().UpdateUserAuth(result.response);
                            status(true, "Success", detail);
                        }catch(Exception err){
                            status(false, "Error", detail);
                        }
                    }
                    else
                    {
                        try
                        {
                            ResponseError result = JsonConvert.DeserializeObject<ResponseError>(response.Content);
                            // A 403 returns a null payload. Every other failure, including a parse
                            // failure caught below, returns the original detail.
                            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                            {
                                status(false, result.message, null);
                            }
                            else
                            {
                                status(false, result.message, detail);
                            }
                        }
                        catch (Exception err)
                        {
                            status(false, "Error", detail);
                        }
                    }

                });
                thread.Start();
            }
            else
            {
                // Unlike most offline branches, this one passes the detail back rather than null.
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), detail);
            }
        }
        #endregion

        #region Regions:
        /// <summary>
        /// Downloads all regions and stores them in LocalDataStore. The callback carries no data,
        /// so callers read the regions from the local store after a true status.
        /// </summary>
        public void GetRegion(IConnectivity connectivity, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {

                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("regions");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Deserialization is outside the try. Only the database write is guarded.
                        ResponseResult<List<DBRegion>> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<List<DBRegion>>>(result);

                        try
                        {
                            LocalDataStore.GetInstance().AddRegion(myResult.response);
                        }
                        catch (Exception err)
                        {
                            System.Console.WriteLine(" Fail to add REgion in to SQLite");
                            status(false, err.Message);
                            // The return stops the method after the failure callback, so the
                            // success callback below never follows a failed store.
                            return;
                        }
                            
                        status(true, "Get regions is compleate!");
                    }
                    else
                    {
                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            status(false, response.StatusDescription);
                        }
                        else if (response.StatusCode == 0)
                        {
                            status(false, response.ErrorMessage);
                        }
                        else
                        {
                            status(false, "Error");
                        }
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }
        #endregion

        #region Shifts

        #region Get Shifts Available Dates:
        /// <summary>
        /// The lower date bound comes from FirebaseManager.GetStartingDate and is concatenated into
        /// the query string exactly as returned. RestSharp then appends the locale to the same
        /// query.
        /// </summary>
        public void GetShiftsAvialableDates(IConnectivity connectivity, StatusResponseList<DateTime> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("shifts/available_dates?filter[date_gteq]=" + FirebaseManager.GetStartingDate());
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);
                    // The try covers deserialization and sorting. err.ToString() includes the
                    // exception type and stack trace, so that whole text becomes the callback
                    // message.
                    try{

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<List<DateTime>> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<List<DateTime>>>(result);

                            // Sorted ascending before delivery, whatever order the server used:
                            // two dates that arrive out of order are handed over earliest first.
                            status(true, "Get dates is compleate!", myResult.response.OrderBy(s => s).ToList<DateTime>());
                        }

                        else
                        {
                            status(false, "Error", null);
                        }
                    }catch(Exception err){
                        status(false, err.ToString(), null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Get Shifts Available Locations:
        /// <summary>
        /// The date string goes directly into the path. The response wrapper's collection is copied
        /// into a new list. On failure the message is the HTTP status description, which is empty
        /// when no response arrived at all.
        /// </summary>
        public void GetShiftsAvailableLocations(IConnectivity connectivity, string date, StatusResponseList<AvailableLocations> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("shifts/" + date + "/available_locations");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseAvailableLocations myResult =
                            JsonConvert.DeserializeObject<ResponseAvailableLocations>(result);

                        status(true, "Get data is compleate!", myResult.response.ToList<AvailableLocations>());
                    }
                    else
                    {
                        status(false, response.StatusDescription, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Shifts Available Details:
        /// <summary>
        /// Fetches the grouped shift details for one date and passes the wrapper's response list
        /// through unchanged.
        /// </summary>
        public void ShiftsAvailableDetails(IConnectivity connectivity, string selected_date, StatusResponseList<AvailableDetailsGroup> status)
        {
            if (connectivity.IsConnected())
            {

                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("shifts/" + selected_date + "/available_details");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        AvailableDetails myResult =
                           JsonConvert.DeserializeObject<AvailableDetails>(result);

                        status(true, "Get data is compleate!", myResult.response);
                    }
                    else
                    {
                        // The error body is parsed before the status is checked, so the 403 branch
                        // can show the server's message. The StatusCode 0 branch uses the
                        // configured server-connection popup text instead.
                        ResponseError myError = JsonConvert.DeserializeObject<ResponseError>(result);

                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            status(false, myError.message, null);
                        }
                        else if(response.StatusCode == 0)
                        {
                            status(false, Localise.FBData(FirebaseManager.AppConfig.popups.serverConnectionError.body), null);
                        }
                        else
                        {
                            status(false, response.ErrorMessage, null);
                        }
                    }
                });
                thread.Start();

            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Location
        /// <summary>
        /// Same request and error handling as ShiftsAvailableDetails, but the payload is the single
        /// LocationInfo inside the LocationDetail wrapper, fetched by numeric id.
        /// </summary>
        public void GetLocationDetail(IConnectivity connectivity, int location_id, StatusResponseObject<LocationInfo> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("locations/" + location_id);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        LocationDetail myResult =
                           JsonConvert.DeserializeObject<LocationDetail>(result);

                        status(true, "Get data is compleate!", myResult.response);
                    }
                    else
                    {
                        ResponseError myError = JsonConvert.DeserializeObject<ResponseError>(result);

                        if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            status(false, myError.message, null);
                        }
                        else if (response.StatusCode == 0)
                        {
                            status(false, Localise.FBData(FirebaseManager.AppConfig.popups.serverConnectionError.body), null);
                        }
                        else
                        {
                            status(false, response.ErrorMessage, null);
                        }
                    }
                });
                thread.Start();

            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Get Available Position:
        /// <summary>
        /// Lists the positions at one location. The array from the body is turned into a list. On
        /// failure, a transport exception's message wins over the status description: a timeout
        /// reports the exception text, while a 404 with no exception reports the description.
        /// </summary>
        public void GetAvailablePosition(IConnectivity connectivity, int location_id, StatusResponseList<AvailablePosition> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("locations/" + location_id + "/positions");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseResult<AvailablePosition[]> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<AvailablePosition[]>>(result);

                        status(true, "Get data is compleate!", myResult.response.ToList());
                    }
                    else
                    {
                        status(false, response.ErrorException?.Message ?? response.StatusDescription, null);
                    }
                });
                thread.Start();


            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Shifts Available Post Arrivals:
        /// <summary>
        /// Because the request is a GET, RestSharp adds region_id as a query parameter next to
        /// locale, while the date sits in the path. For region 5 the URL carries region_id=5 after
        /// shifts/{date}/available_post_arrivals.
        /// </summary>
        public void GetShiftsAvialablePostArrivals(IConnectivity connectivity, string date, int region_id, StatusResponseList<AvialablePostArrivals> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("shifts/" + date + "/available_post_arrivals");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);
                    request.AddParameter("region_id", region_id);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseResult<List<AvialablePostArrivals>> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<List<AvialablePostArrivals>>>(result);

                        status(true, "Get dates is compleate!", myResult.response);
                    }
                    else
                    {
                        status(false, "Error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #endregion

        #region Post:

        #region Get Checking Existing Orders Draft:
        /// <summary>
        /// Lists the customer's orders newest first, 20 per page. nGetPageId picks the page and
        /// defaults to 1, so a second call with 2 asks for the next 20.
        /// </summary>
        public void GetCheckExistingOrders(IConnectivity connectivity, StatusResponseListObject<DBOrder> status, int nGetPageId = 1)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("orders?sort=created_at_desc&per_page=20&page=" + nGetPageId);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseResult<List<DBOrder>> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<List<DBOrder>>>(result);
                        // The same body is deserialized twice into two shapes: once for the order
                        // list under response, and once for the pagination block sent alongside
                        // it.
                        PaginationResult<PaginationItem> myPagination = JsonConvert.DeserializeObject<PaginationResult<PaginationItem>>(result);
                        status(true, "Return order success.", myResult.response, myPagination.pagination);
                    }
                    else
                    {
                        status(false, "Error", null, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null, null);
            }
        }
        #endregion

        #region OrderResetWithItems:
        /// <summary>
        /// POSTs orders/{order_id}/reset with the fields from detail. On 200 the updated order
        /// comes back as a DBItemOverride. Any other status gives a fixed text and a null payload.
        /// </summary>
        public void GetResetOrder(IConnectivity connectivity, string order_id, OrderDetail detail, StatusResponseObject<DBItemOverride> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("orders/" + order_id + "/reset", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        request.AddParameter(parameter.Key, parameter.Value);
                    }

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseResult<DBItemOverride> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<DBItemOverride>>(result);
                        status(true, "Return order success.", myResult.response);
                    }
                    else
                    {
                        status(false, "Error request.", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region NewOrder:
        /// <summary>
        /// Creates the draft order that the later order steps depend on. On success it is stored
        /// through AddNewOrder, and PutItemOverride, OrderCheckStocks, OrderCheckDelivery,
        /// OrderApplyServiceCharge, OrderApplyCoupon, OrderDeleteCoupon and AuthorizePayment all
        /// read their order id from that stored record. No locale parameter is sent.
        /// </summary>
        public void GetNewOrder(IConnectivity connectivity, OrderDetail detail, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {

                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("orders", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        request.AddParameter(parameter.Key, parameter.Value);
                    }

                    try
                    {
                        IRestResponse response = restClient.Execute(request);

                        string result = response.Content;

                        Console.WriteLine(restClient.BaseUrl);
                        Console.WriteLine(result);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<DBNewOrder> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DBNewOrder>>(result);

                            LocalDataStore.GetInstance().AddNewOrder(myResult.response);

                            status(true, "New order success.");
                        }
                        else
                        {
                            // The failure text is the enum name of the status, for example
                            // "BadRequest". A missing response gives StatusCode 0, which has no
                            // enum name and prints as "0".
                            status(false, response.StatusCode.ToString());
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, err.Message);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }
        #endregion

        #region StockList:
        /// <summary>
        /// post_arrival and location_id are concatenated raw into the query string, and RestSharp
        /// adds locale to the same query. The callback receives the stocks list inside the
        /// wrapper's response object.
        /// </summary>
        public void GetStocksList(IConnectivity connectivity, string post_arrival, string location_id, StatusResponseList<StockItemResponse> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("stocks?post_arrival=" + post_arrival + "&location_id=" + location_id);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    try
                    {
                        IRestResponse response = restClient.Execute(request);

                        string result = response.Content;

                        Console.WriteLine(restClient.BaseUrl);
                        Console.WriteLine(result);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            StockList myResult =
                                JsonConvert.DeserializeObject<StockList>(result);

                            status(true, "Stock list is getting, success.", myResult.response.stocks);
                        }
                        else
                        {
                            status(false, response.StatusCode.ToString(), null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, err.Message, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Stocks with Menu
        /// <summary>
        /// Same flow as GetStocksList against stocks/with_menu, delivering the menus list instead
        /// of the stocks list.
        /// </summary>
        public void GetStocksWithMenu(IConnectivity connectivity, string post_arrival, string location_id, StatusResponseList<MenuResponse> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("stocks/with_menu?post_arrival=" + post_arrival + "&location_id=" + location_id);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    try
                    {
                        IRestResponse response = restClient.Execute(request);

                        string result = response.Content;

                        Console.WriteLine(restClient.BaseUrl);
                        Console.WriteLine(result);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            MenuList myResult =
                                JsonConvert.DeserializeObject<MenuList>(result);

                            status(true, "Stock list is getting, success.", myResult.response.menus);
                        }
                        else
                        {
                            status(false, response.StatusCode.ToString(), null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, err.Message, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Get Detail from Product ID:
        /// <summary>
        /// Execute runs outside the try. Everything from reading the body onward is guarded, so a
        /// body that fails to deserialize reports false with the exception text.
        /// </summary>
        public void GetDetailProductById(IConnectivity connectivity, int product_id, StatusResponseObject<ProductDetail> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("products/" + product_id + "/detail");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);
                    try
                    {
                        string result = response.Content;

                        Console.WriteLine(restClient.BaseUrl);
                        Console.WriteLine(result);

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<ProductDetail> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<ProductDetail>>(result);

                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            status(false, response.ErrorException?.Message ?? response.StatusDescription, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, err.Message, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Order Item Override:
        /// <summary>
        /// Replaces the item quantities of the stored draft order with the given stock counts in
        /// one PUT. The draft has to exist, so GetNewOrder must have succeeded first.
        /// </summary>
        public void PutItemOverride(IConnectivity connectivity, List<DBStock> list_stock_id, StatusResponseList<DBItemOverride> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();

                    // A separate client is built per call from the full URL, so the 30000 ms
                    // timeout set on restClient does not apply to it. The request below therefore
                    // needs no resource path.
                    RestClient client = new RestClient(siteUri + "orders/" + order.id + "/order_item_override");

                    RestRequest request = new RestRequest(Method.PUT);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);

                    foreach (DBStock stock in list_stock_id)
                    {
                        // One form field per stock, named by product id. For example, product_id
                        // 12 with count 3 sends items[product_12]=3. Two stocks with the same
                        // product_id add two parameters with the same name.
                        request.AddParameter("items[product_" + stock.product_id + "]", stock.count);
                    }

                    IRestResponse response = client.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(client.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        // 200 wraps the single returned order in a one-item list. 404 and 403 get
                        // fixed or status texts. Any other status reads the message from an
                        // ErrorStatusItemOverride body.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<DBItemOverride> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DBItemOverride>>(result);

                            status(true, "Stock list is getting, success.", new List<DBItemOverride>() { myResult.response });
                        }
                        else if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            status(false, "Stock list is error", null);
                        }
                        else if (response.StatusCode == HttpStatusCode.Forbidden)
                        {
                            status(false, response.StatusDescription, null);
                        }
                        else
                        {
                            ErrorStatusItemOverride errorResult = JsonConvert.DeserializeObject<ErrorStatusItemOverride>(result);
                            status(false, errorResult.message, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Stock list is error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Order Check Stocks:
        /// <summary>
        /// GETs orders/{id}/check_stocks for the stored draft order and passes back the CheckStock
        /// result. On failure the message is the status description.
        /// </summary>
        public void OrderCheckStocks(IConnectivity connectivity, StatusResponseObject<CheckStock> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();

                    RestRequest request = new RestRequest("orders/" + order.id + "/check_stocks");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<CheckStock> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<CheckStock>>(result);

                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            status(false, response.StatusDescription, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Stock list is error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion
        #region
        /// <summary>
        /// RestRequest(string) defaults to GET, so the cancel call goes out as a GET on
        /// orders/{id}/cancel. The order id is passed in, not read from the stored draft. A non-200
        /// body is parsed as DBError, and its message becomes the callback text.
        /// </summary>
        public void OrderCancel(IConnectivity connectivity, int orderId, StatusResponseObject<DBItemOverride> status)
        {

            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("orders/" + orderId + "/cancel");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<DBItemOverride> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DBItemOverride>>(result);

                            status(true, "Order successfully cancelled.", myResult.response);
                        }
                        else
                        {
                            DBError myResult =
                                 JsonConvert.DeserializeObject<DBError>(result);

                            status(false, myResult.message , null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false,"Error occured while cancelling order", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }


        #endregion

        #region Order Check Delivery:
        /// <summary>
        /// GETs orders/{id}/check_delivery for the stored draft order and passes back the
        /// CheckDelivery result. The content-type header is set even though the request carries
        /// only the locale parameter.
        /// </summary>
        public void OrderCheckDelivery(IConnectivity connectivity, StatusResponseObject<CheckDelivery> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();

                    RestRequest request = new RestRequest("orders/" + order.id + "/check_delivery");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<CheckDelivery> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<CheckDelivery>>(result);

                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            status(false, response.StatusDescription, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Stock list is error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Apply Service Charge:

        /// <summary>
        /// POSTs the fields in detail to apply a service charge to the stored draft.
        /// serviceChargePercent is not sent; it is only saved next to the amounts the server
        /// returns.
        /// </summary>
        public void OrderApplyServiceCharge(IConnectivity connectivity, OrderDetail detail, decimal serviceChargePercent, StatusResponseObject<ApplyServiceCharge> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();

                    RestRequest request = new RestRequest("orders/" + order.id + "/apply_service_charge", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        request.AddParameter(parameter.Key, parameter.Value);
                    }

                    IRestResponse response = restClient.Execute(request);
                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<ApplyServiceCharge> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<ApplyServiceCharge>>(result);

                            // The local record is written only when the server's apply status
                            // reports success. The callback below still reports true for any 200,
                            // so callers need to check apply_service_charge_status themselves.
                            if (myResult.response.apply_service_charge_status.success)
                            {
                                LocalDataStore.GetInstance().AddServiceCharge(new DBApplyServiceCharge()
                                {
                                    id = myResult.response.id,
                                    order_number = myResult.response.order_number,
                                    sub_total_amount = myResult.response.sub_total_amount,
                                    tax_amount = myResult.response.tax_amount,
                                    tax_percentage = myResult.response.tax_percentage,
                                    service_charge_amount = myResult.response.service_charge_amount,
                                    total_amount = myResult.response.total_amount,
                                    service_charge_percent = serviceChargePercent
                                });
                            }
                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            status(false, response.StatusDescription, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Stock list is error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Coupon
        /// <summary>
        /// POSTs the coupon fields to the stored draft order. As with the service charge, the
        /// amounts are saved locally only when apply_coupon_status reports success, while any 200
        /// reports true. A non-200 body is read as ErrorStatusItemOverride.
        /// </summary>
        public void OrderApplyCoupon(IConnectivity connectivity, CouponDetail detail, StatusResponseObject<ApplyCoupon> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();

                    RestRequest request = new RestRequest("orders/" + order.id + "/apply_coupon", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);
                    foreach (KeyValuePair<string, string> parameter in detail)
                    {
                        request.AddParameter(parameter.Key, parameter.Value);
                    }

                    IRestResponse response = restClient.Execute(request);
                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<ApplyCoupon> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<ApplyCoupon>>(result);

                            if (myResult.response.apply_coupon_status.success)
                            {
                                LocalDataStore.GetInstance().AddApplyCoupon(new DBApplyCoupon()
                                {
                                    id = myResult.response.id,
                                    order_number = myResult.response.order_number,
                                    sub_total_amount = myResult.response.sub_total_amount,
                                    discount_amount = myResult.response.discount_amount,
                                    tax_amount = myResult.response.tax_amount,
                                    tax_percentage = myResult.response.tax_percentage,
                                    service_charge_amount = myResult.response.service_charge_amount,
                                    total_amount = myResult.response.total_amount
                                });
                            }
                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            ErrorStatusItemOverride errorResult = JsonConvert.DeserializeObject<ErrorStatusItemOverride>(result);
                            status(false, errorResult.message, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Stock list is error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }

        /// <summary>
        /// DELETEs the coupon from the stored draft and passes back the server's result. The coupon
        /// record saved by OrderApplyCoupon in LocalDataStore is left as it is.
        /// </summary>
        public void OrderDeleteCoupon(IConnectivity connectivity, StatusResponseObject<DeleteCoupon> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();

                    RestRequest request = new RestRequest("orders/" + order.id + "/remove_coupon", Method.DELETE);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);
                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<DeleteCoupon> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DeleteCoupon>>(result);

                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            status(false, response.StatusDescription, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Stock list is error", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region Card

        #region Add Card:
        /// <summary>
        /// Sends the card fields as plain form parameters, with no locale. The default_ flag is
        /// lowered because bool.ToString gives "True" or "False": true is sent as "true".
        /// </summary>
        public void CardsCreate(IConnectivity connectivity, NewCard _newCard, StatusResponseObject<DBCard> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("cards", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("name", _newCard.name);
                    request.AddParameter("number", _newCard.number);
                    request.AddParameter("cvc", _newCard.cvc);
                    request.AddParameter("expiration_month", _newCard.expiration_month);
                    request.AddParameter("expiration_year", _newCard.expiration_year);
                    request.AddParameter("address_zip", _newCard.address_zip);
                    request.AddParameter("title", _newCard.title);
                    request.AddParameter("default", _newCard.default_.ToString().ToLower());
                    IRestResponse response = restClient.Execute(request);
                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<DBCard> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DBCard>>(result);

                            // Clearing before adding leaves exactly one card in the local store,
                            // the one just created. That is the card AuthorizePayment picks with
                            // Last.
                            LocalDataStore.GetInstance().ClearCards();
                            LocalDataStore.GetInstance().AddCard(myResult.response);
                            status(true, "Stock list is getting, success.", myResult.response);
                        }
                        else
                        {
                            ResponseError myResult = JsonConvert.DeserializeObject<ResponseError>(result);
                            // Falls back to error_description when the error body has no message
                            // field.
                            if (myResult.message != null)
                            {
                                status(false, myResult.message, null);
                            }
                            else
                            {
								status(false, myResult.error_description, null);
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, "Fail is going to add Card", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region DeleteCard:
        /// <summary>
        /// Only 204 No Content counts as deleted, so a 200 reply is reported as a failure. The
        /// local card store is not changed by this call.
        /// </summary>
        public void CardDelete(IConnectivity connectivity, int id_card, StatusResponse status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("cards/" + id_card, Method.DELETE);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    Console.WriteLine(restClient.BaseUrl);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.NoContent)
                        {
                           status(true, "Delete success!");
                        }
                        else
                        {
                            status(false, response.StatusDescription);
                        }
                    }
                    catch (Exception err)
                    {
                        status(false, "Error connection");
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError));
            }
        }
        #endregion

        #region Authorize Payment:
        public void AuthorizePayment(IConnectivity connectivity, StatusResponseObject<OrderCapturePayment> status)
        {
            // Both reads run on the calling thread, before the connectivity check. Even an offline
            // call needs a stored draft order and at least one stored card, because Last throws on
            // an empty sequence.
            DBNewOrder order = LocalDataStore.GetInstance().GetNewOrder();
            DBCard card = LocalDataStore.GetInstance().GetCards().Last<DBCard>();

            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    // Authorizes payment for the stored draft order with method=card and the id of
                    // the last stored card. On 200, the callback message is the one the server put
                    // in its response, not a fixed text.
                    RestRequest request = new RestRequest("orders/" + order.id + "/authorize_payment", Method.POST);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddHeader("content-type", "multipart/form-data");
                    request.AddParameter("method", "card");
                    request.AddParameter("card_id", card.id);
                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<OrderCapturePayment> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<OrderCapturePayment>>(result);

                            status(true, myResult.response.message, myResult.response);
                        }
                        else if (response.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            status(false, "Internal Server Error", null);
                        }
                        else
                        {
                            DBError errorResult = JsonConvert.DeserializeObject<DBError>(result);
                            status(false, errorResult.message, null);
                        }
                    }
                    catch (Exception err)
                    {
                        status(false, "Error connection", null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region PostOrderDetail:
        /// <summary>
        /// GETs a single order by the id of the given DBOrder and returns it as a DBItemOverride.
        /// The success text is fixed and does not reflect the order's actual state.
        /// </summary>
        public void OrderDetail(IConnectivity connectivity, DBOrder order, StatusResponseObject<DBItemOverride> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {
                    RestRequest request = new RestRequest("orders/" + order.id);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<DBItemOverride> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<DBItemOverride>>(result);

                            status(true, "Payment success", myResult.response);
                        }
                        else
                        {
                            status(false, response.StatusDescription, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, err.Message, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion

        #region All card of User:
        /// <summary>
        /// Fetches every card of the customer and passes the list back without writing it into
        /// LocalDataStore, so the stored card used by AuthorizePayment is not changed.
        /// </summary>
        public void GetAllCardsOfUser(IConnectivity connectivity, StatusResponseObject<List<DBCard>> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("cards", Method.GET);
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    try
                    {
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            ResponseResult<List<DBCard>> myResult =
                                JsonConvert.DeserializeObject<ResponseResult<List<DBCard>>>(result);

                            status(true, "Payment success", myResult.response);
                        }
                        else if (response.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            status(false, "Internal Server Error", null);
                        }
                        else
                        {
                            DBError errorResult = JsonConvert.DeserializeObject<DBError>(response.Content);
                            status(false, errorResult.message, null);
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                        status(false, err.Message, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion


        #region OrderStatusUpdate:
        /// <summary>
        /// GETs the status history of one order by id and passes back the parsed
        /// ResponseStatusChanges. Deserialization is not wrapped in a try, and failures report the
        /// status description with a null payload.
        /// </summary>
        public void OrderStatusUpdate(IConnectivity connectivity, int id_order, StatusResponseObject<ResponseStatusChanges> status)
        {
            if (connectivity.IsConnected())
            {
                Thread thread = new Thread(() =>
                {

                    RestRequest request = new RestRequest("orders/" + id_order + "/status_changes");
                    request.AddHeader("authorization", "Token token=\"" + customer_token + "\"");
                    request.AddParameter("locale", Localise.currLocale);

                    IRestResponse response = restClient.Execute(request);

                    string result = response.Content;

                    Console.WriteLine(restClient.BaseUrl);
                    Console.WriteLine(result);

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        ResponseResult<ResponseStatusChanges> myResult =
                            JsonConvert.DeserializeObject<ResponseResult<ResponseStatusChanges>>(result);

                        status(true, "Payment success", myResult.response);
                    }
                    else
                    {
                        status(false, response.StatusDescription, null);
                    }
                });
                thread.Start();
            }
            else
            {
                status(false, Localise.FBData(FirebaseManager.AppConfig.remarks.internetConnectionError), null);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
