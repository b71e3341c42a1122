// Stand-in for the ERP server's WCF services (the .svc endpoints): answers every operation of every
// [ServiceContract] in RENVAREX.Silverlight, matched by its SOAP action, with a SOAP 1.1 reply of the
// operation's result type, read from data/<contract>/<operation>.<first argument>.json where one exists (a lookup
// that finds one number and not another), else data/<contract>/<operation>.json, else the empty value of that type.
// An operation whose name begins with Save, Update, Delete or Insert (any case) and has no data file answers as a
// server that accepted it: a bool true, a number the id of the saved record, counted up from 1 over such calls (a
// Delete's the one row it deleted), a string "OK". LoadCompany always reports the subscription expired (ErpServer.CompanyEndDate).
// A few answers come from the request's arguments, as a server's do (Computed): a date's weekday, new ids as many as
// asked or as tickets sent, the rows of a file uploaded, a truck payment sent with its new id, a hotel's periods
// that meet the dates asked, the family lists a where clause picks (svcFamily ListGenCommons by common type name,
// GetListFamClearances by main flag, ListAllFamPaymentSettings and ListAllFamilies by donor: <operation>.<value>.json),
// a country's car shipping prices raised by the amount sent or copied to another list.
// The search service's answers (svcSearchVirual) stand per table searched: data/svcSearchVirual/<vSearchIn>/<operation>.json,
// the folder found whatever the case of the key; its ToExcel answers the key of the list sent, counted as a saved id is.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    internal static class SoapService
    {
        private static readonly MessageEncoder _Encoder =
            new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8).CreateMessageEncoderFactory().Encoder;

        private static readonly string[] _AcceptedPrefixes = { "Save", "Update", "Delete", "Insert" };

        private static long _LastSavedId;

        private static readonly Lazy<Dictionary<string, Operation>> _Operations = new Lazy<Dictionary<string, Operation>>(LoadOperations);

        private sealed class Operation
        {
            public string Contract;
            public OperationDescription Description;
            public bool XmlSerializerFormat;
        }

        /// <summary>
        /// Every operation of every service contract in RENVAREX.Silverlight, by request action.
        /// </summary>
        private static Dictionary<string, Operation> LoadOperations()
        {
            Dictionary<string, Operation> operations = new Dictionary<string, Operation>();
            Type[] types;
            try
            {
                types = Assembly.Load("RENVAREX.Silverlight").GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }
            foreach (Type type in types.Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute), false)))
            {
                ContractDescription contract;
                try
                {
                    contract = ContractDescription.GetContract(type);
                }
                catch (InvalidOperationException)
                {
                    // A contract WCF cannot describe cannot be called by its client either.
                    continue;
                }
                foreach (OperationDescription operation in contract.Operations)
                {
                    string action = operation.Messages[0].Action;
                    if (!operations.ContainsKey(action))
                    {
                        operations.Add(action, new Operation
                        {
                            Contract = contract.Name,
                            Description = operation,
                            XmlSerializerFormat = type.IsDefined(typeof(XmlSerializerFormatAttribute), false)
                        });
                    }
                }
            }
            return operations;
        }

        internal static async Task Answer(HttpContext context)
        {
            string action = ((string)context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            Operation operation;
            Message reply;
            if (!_Operations.Value.TryGetValue(action, out operation))
            {
                context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                reply = Message.CreateMessage(MessageVersion.Soap11, null,
                    new FaultBody("No operation of the stand-in server has the action '" + action + "'."));
            }
            else if (operation.Description.IsOneWay)
            {
                context.Response.StatusCode = StatusCodes.Status202Accepted;
                return;
            }
            else
            {
                MessageDescription description = operation.Description.Messages[1];
                string dataFolder = operation.Contract + "/";
                MessagePartDescriptionCollection parts = operation.Description.Messages[0].Body.Parts;
                string argument = null;
                XElement request = parts.Count > 0 ? await Request(context) : null;
                Type first = parts.Count > 0 ? Nullable.GetUnderlyingType(parts[0].Type) ?? parts[0].Type : null;
                if (first != null && (first == typeof(string) || first.IsPrimitive || first == typeof(decimal)))
                {
                    argument = request.Elements().First().Value;
                }
                if (operation.Contract == "svcSearchVirual" && parts.Count > 0 && parts[0].Name == "vSearchIn")
                {
                    dataFolder = DataFiles.Folder(dataFolder + argument + "/");
                    argument = null;
                }
                // SOAP 1.1 without WS-Addressing carries no Action header in the reply.
                reply = Message.CreateMessage(MessageVersion.Soap11, null, new ReplyBody(operation, description, dataFolder, argument, request));
            }
            MemoryStream body = new MemoryStream();
            _Encoder.WriteMessage(reply, body);
            context.Response.ContentType = _Encoder.ContentType;
            await context.Response.Body.WriteAsync(body.ToArray());
        }

        /// <summary>
        /// The request's wrapper element, holding its arguments in order.
        /// </summary>
        private static async Task<XElement> Request(HttpContext context)
        {
            MemoryStream body = new MemoryStream();
            await context.Request.Body.CopyToAsync(body);
            body.Position = 0;
            Message request = _Encoder.ReadMessage(body, int.MaxValue, context.Request.ContentType);
            using (XmlDictionaryReader reader = request.GetReaderAtBodyContents())
            {
                return (XElement)XNode.ReadFrom(reader);
            }
        }

        /// <summary>
        /// The request's argument at that place, read with its part's type.
        /// </summary>
        private static object Argument(Operation operation, XElement request, int index)
        {
            MessagePartDescription part = operation.Description.Messages[0].Body.Parts[index];
            using (XmlReader reader = request.Elements().ElementAt(index).CreateReader())
            {
                return operation.XmlSerializerFormat
                    ? new XmlSerializer(part.Type, new XmlRootAttribute(part.Name) { Namespace = part.Namespace }).Deserialize(reader)
                    : new DataContractSerializer(part.Type, part.Name, part.Namespace, operation.Description.KnownTypes).ReadObject(reader);
            }
        }

        /// <summary>
        /// The reply wrapper element holding the result and any out parameters.
        /// </summary>
        private sealed class ReplyBody : BodyWriter
        {
            private readonly Operation _Operation;
            private readonly MessageDescription _Description;
            private readonly string _DataFolder;
            private readonly string _Argument;
            private readonly XElement _Request;

            public ReplyBody(Operation operation, MessageDescription description, string dataFolder, string argument, XElement request) : base(true)
            {
                _Operation = operation;
                _Description = description;
                _DataFolder = dataFolder;
                _Argument = argument;
                _Request = request;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                MessageBodyDescription body = _Description.Body;
                writer.WriteStartElement(body.WrapperName, body.WrapperNamespace);
                if (body.ReturnValue != null && body.ReturnValue.Type != typeof(void))
                {
                    WritePart(writer, body.ReturnValue, Result(_Operation, _DataFolder, _Argument, _Request, body.ReturnValue.Type));
                }
                foreach (MessagePartDescription part in body.Parts)
                {
                    WritePart(writer, part, EmptyValue(part.Type));
                }
                writer.WriteEndElement();
            }

            private void WritePart(XmlDictionaryWriter writer, MessagePartDescription part, object value)
            {
                if (_Operation.XmlSerializerFormat)
                {
                    new XmlSerializer(part.Type, new XmlRootAttribute(part.Name) { Namespace = part.Namespace }).Serialize(writer, value);
                }
                else
                {
                    new DataContractSerializer(part.Type, part.Name, part.Namespace, _Operation.Description.KnownTypes).WriteObject(writer, value);
                }
            }
        }

        /// <summary>
        /// A SOAP 1.1 client fault with its reason.
        /// </summary>
        private sealed class FaultBody : BodyWriter
        {
            private readonly string _Reason;

            public FaultBody(string reason) : base(true)
            {
                _Reason = reason;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement("s", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteElementString("faultcode", "", "s:Client");
                writer.WriteElementString("faultstring", "", _Reason);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// The operation's result: computed from the request where a server's answer must come from it, else its data
        /// file for the first argument or for every argument where one exists, else the empty value of the type.
        /// </summary>
        private static object Result(Operation operation, string dataFolder, string argument, XElement request, Type type)
        {
            string name = operation.Description.Name;
            if (operation.Contract == "svcUsers" && name == "GetLngSet" && ErpServer.Language != null)
            {
                return ErpServer.Language;
            }
            if (operation.Contract == "svcPermissionSetting" && name == "GetPermissionValueMenu" && ErpServer.PermissionValueMenu != null)
            {
                return ErpServer.PermissionValueMenu;
            }
            if (operation.Contract == "svcSearchVirual" && name == "ToExcel")
            {
                return Interlocked.Increment(ref _LastSavedId).ToString();
            }
            object computed = Computed(operation, argument, request);
            if (computed != null)
            {
                return JsonConvert.DeserializeObject(JsonConvert.SerializeObject(computed), type);
            }
            string json = (argument == null ? null : DataFiles.Read(dataFolder + name + "." + argument + ".json"))
                ?? DataFiles.Read(dataFolder + name + ".json");
            object result = json == null ? EmptyValue(type) : JsonConvert.DeserializeObject(json, type);
            if (json == null && _AcceptedPrefixes.Any(p => name.StartsWith(p, StringComparison.OrdinalIgnoreCase)))
            {
                Type underlying = Nullable.GetUnderlyingType(type) ?? type;
                if (underlying == typeof(bool))
                {
                    result = true;
                }
                else if (underlying == typeof(string))
                {
                    result = "OK";
                }
                else if (underlying.IsPrimitive && underlying != typeof(char) || underlying == typeof(decimal))
                {
                    // A delete answers the rows it deleted: one.
                    result = Convert.ChangeType(name.StartsWith("Delete", StringComparison.OrdinalIgnoreCase) ? 1 : Interlocked.Increment(ref _LastSavedId), underlying);
                }
            }
            if (operation.Contract == "svcUserCompanies" && name == "LoadCompany")
            {
                // The subscription is expired whatever the data says; only a test sets the days left.
                ((Dictionary<string, string>)result)["CompanyEndDate"] = ErpServer.CompanyEndDate.ToString();
            }
            return result;
        }

        /// <summary>
        /// The answers a server computes from the request: the English name of a date's weekday, as many new ids as
        /// asked or as tickets sent, the rows of the file uploaded under the name given, the truck payment sent with
        /// its new id, the hotel's stored periods that meet the dates asked, the family list its where clause asks, a
        /// country's stored car shipping prices with the amount added or copied to the list asked; null for every other
        /// operation.
        /// </summary>
        private static object Computed(Operation operation, string argument, XElement request)
        {
            switch (operation.Contract + "/" + operation.Description.Name)
            {
                case "svcEduClasses/GetDayFromDate":
                    return new[] { ((DateTime)Argument(operation, request, 0)).DayOfWeek.ToString() };
                case "svcPassengersImports/GetIdFromServer":
                    return NewIds(int.Parse(argument));
                case "svcPassengersImports/StartImports":
                    return ErpServer.UploadedRows(argument);
                case "svcTic/SaveTicketsList":
                    return NewIds(((ICollection)Argument(operation, request, 0)).Count);
                case "svcTrucks/SaveD":
                    JObject payment = JObject.FromObject(Argument(operation, request, 0));
                    payment["Trk_Pay_Id"] = payment.Value<decimal?>("Trk_Pay_Id") > 0 ? payment["Trk_Pay_Id"] : NewIds(1)[0];
                    return JsonConvert.SerializeObject(new { IsSuccess = true, Val = payment });
                case "svcHotelsSales/GetHotelPriceInPeriod":
                    string from = (string)Argument(operation, request, 1), to = (string)Argument(operation, request, 2);
                    return JArray.Parse(DataFiles.Read(operation.Contract + "/GetHotelPriceInPeriod." + argument + ".json") ?? "[]").Where(p =>
                        string.CompareOrdinal((string)p["H_RSRV_PER_FROM_DATE"], to) <= 0 && string.CompareOrdinal((string)p["H_RSRV_PER_TO_DATE"], from) >= 0);
                case "svcFamily/ListGenCommons":
                    return Asked(operation, request, "COM_TYPE_NAME\\) = '(\\w+)'");
                case "svcFamily/GetListFamClearances":
                    return Asked(operation, request, "FAM_CLR_MAIN_FLAG=(\\d+)");
                case "svcFamily/ListAllFamPaymentSettings":
                    return Asked(operation, request, "FAM_PAYMENT_SETTINGS.DONOR_ID=(\\d+)");
                case "svcFamily/ListAllFamilies":
                    return Asked(operation, request, "WHERE DONOR_ID=(\\d+)");
                case "svcCarShipping/UpdatePriceList":
                case "svcCarShipping/CopyFormPriceList":
                    JArray prices = JArray.Parse(DataFiles.Read(operation.Contract + "/GetCShPriceList." + argument + ".json") ?? DataFiles.Read(operation.Contract + "/GetCShPriceList.json") ?? "[]");
                    foreach (JObject price in prices)
                    {
                        if (operation.Description.Name == "UpdatePriceList")
                        {
                            price["Car_Ship_Prc_Transfer_Price"] = price.Value<double>("Car_Ship_Prc_Transfer_Price") + (double)Argument(operation, request, 3);
                        }
                        else
                        {
                            price["Car_Ship_Prc_Id"] = NewIds(1)[0];
                            price["Country_Id"] = JToken.FromObject(Argument(operation, request, 3));
                            price["Car_Ship_Prc_Type"] = JToken.FromObject(Argument(operation, request, 4));
                            price["Acc_Id"] = JToken.FromObject(Argument(operation, request, 5));
                        }
                    }
                    return prices;
            }
            return null;
        }

        /// <summary>
        /// The rows of the list its where clause asks for (a common type by name, the clearances' header or names, a
        /// donor's payment settings or families):
        /// data/<contract>/<operation>.<the value the pattern finds>.json, none where no such file.
        /// </summary>
        private static JArray Asked(Operation operation, XElement request, string pattern)
        {
            string where = JObject.FromObject(Argument(operation, request, 0)).Value<string>("vWhere") ?? "";
            return JArray.Parse(DataFiles.Read(operation.Contract + "/" + operation.Description.Name + "." + Regex.Match(where, pattern).Groups[1].Value + ".json") ?? "[]");
        }

        /// <summary>
        /// New ids, counted on from the saved records' ids.
        /// </summary>
        private static long[] NewIds(int count)
        {
            return Enumerable.Range(0, count).Select(i => Interlocked.Increment(ref _LastSavedId)).ToArray();
        }

        /// <summary>
        /// Empty string or collection, a new object, 0.
        /// </summary>
        private static object EmptyValue(Type type)
        {
            if (type == typeof(string)) return "";
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsValueType) return Activator.CreateInstance(type);
            if (type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) == null) return null;
            try
            {
                return Activator.CreateInstance(type);
            }
            catch (TargetInvocationException)
            {
                // A type whose constructor needs the running application is answered as null.
                return null;
            }
        }
    }
}
