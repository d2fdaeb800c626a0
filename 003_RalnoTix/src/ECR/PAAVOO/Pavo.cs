/*
 * Static client that drives the payment device by posting JSON to endpoint paths appended to
 * ecrIP. Each action builds an anonymous payload headed by a TransactionHandle from
 * GetTransactionHandle, which stamps serial number, fingerprint, local time and the next value of
 * the shared static sequence counter. Pairing and Configure reset that counter to 1, so the first
 * call after either carries sequence 1. PostAsync does the transport and deserialisation for every
 * action, and GetMediatorId chains Pairing then PaymentMediators to turn a payment type into a
 * mediator id.
 */
using RalnoTix.ECR.PAAVOO.Models;
using Newtonsoft.Json;
using System;
using System.Linq;

using System.Net.Http;
using System.Threading.Tasks;
using static RalnoTix.ECR.PAAVOO.Pavo;

namespace RalnoTix.ECR.PAAVOO
{
    public static class Pavo
    {
        public static string ecrIP = "https://192.168.9.95:4567";
        public static int sequence = 1;
        public static string serialNumber = "PAV600000583";
        public static string fingerprint = "BraleVio2026";
        public static string refererApp = "BraleVio2026";
        public static string refererAppVersion = "6.6.6=216";
        public static string printWidth = "80mm";

        /// <summary>
        /// Replaces the connection settings and resets the sequence. Sale objects built before this
        /// call keep the old print width in their receipt settings.
        /// </summary>
        public static void Configure(string url, string serialNo, string fingerprintValue, string prnWidth = "80mm")
        {
            ecrIP = url;
            serialNumber = serialNo;
            fingerprint = fingerprintValue;
            sequence = 1;
            printWidth = prnWidth;

        }

        // Metot
        public static TransactionHandle GetTransactionHandle()
        {
            // Each call consumes one sequence value. Because the increment is postfix, a handle
            // made right after a reset carries 1 and leaves the counter at 2.
            Console.WriteLine($"sequence: {sequence}");
            // The "T" in the format string is copied literally. The time is local, with six
            // fractional-second digits and no UTC offset.
            TransactionHandle transactionHandle = new()
            {
                SerialNumber = serialNumber,                
                TransactionDate = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss.ffffff"),
                TransactionSequence = sequence++,

                Fingerprint = fingerprint
            };

            return transactionHandle;
        }


        #region Actions
        public static async Task<PaavooResult> Pairing()
        {
            string url = ecrIP + "/Pairing";
            // The reset happens before the handle is built, so the pairing request always carries
            // sequence 1 and the next request carries 2.
            sequence = 1;
            var payload = new { TransactionHandle = GetTransactionHandle() };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            // The null-forgiving operator performs no check. If PostAsync returned null after a
            // transport error, callers receive null.
            return result!;
        }

        public static async Task<CompleteSaleResult?> CompleteSale(Sale sale)
        {
            string url = ecrIP + "/CompleteSale";
            var payload = new { TransactionHandle = GetTransactionHandle(), Sale = sale };
            // Unlike the other actions, this one keeps the nullable type, so callers must handle a
            // null result when the request fails.
            CompleteSaleResult? result = await PostAsync<CompleteSaleResult>(url, payload);
            return result;
        }

        public static async Task<PaavooResult> CompletedSale(int id, string saleNumber, string orderNo)
        {
            string url = ecrIP + "/CompletedSale";
            object saleParam = new { };
            // Only one identifier is sent, chosen in the order Id, then SaleNumber, then OrderNo.
            // For example, id 0, saleNumber "" and orderNo "A1" send { OrderNo = "A1" }. If none
            // applies, an empty Sale object is sent. A null saleNumber is not equal to "", so it
            // selects the SaleNumber branch.
            if (id > 0)
            {
                saleParam = new { Id = id };
            }
            else if (saleNumber != "")
            {
                saleParam = new { SaleNumber = saleNumber };
            }
            else if (orderNo != "")
            {
                saleParam = new { OrderNo = orderNo };
            }
            var payload = new { TransactionHandle = GetTransactionHandle(), Sale = saleParam };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }

        // PaymentMediators
        public static async Task<MediatorResult> PaymentMediators()
        {
            // The reply is deserialised as MediatorResult so that GetMediatorId can read
            // Data.PaymentMediators directly.
            string url = ecrIP + "/PaymentMediators";
            var payload = new { TransactionHandle = GetTransactionHandle() };
            MediatorResult? result = await PostAsync<MediatorResult>(url, payload);
            return result!;
        }



        // GetDeviceInfo
        public static async Task<PaavooResult> GetDeviceInfo()
        {
            // Asks for every info category in one request. The reply lands in the untyped Data of
            // PaavooResult.
            string url = ecrIP + "/GetDeviceInfo";
            var payload = new { TransactionHandle = GetTransactionHandle(), Sale = new { Data = new { GetBasicInfo = true, GetExtendedInfo = true, GetCounterInfo = true, GetSoftwareInfo = true, UploadPublicKey = true } } };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }

        // PerformBatchEod
        public static async Task<PaavooResult> PerformBatchEod()
        {
            // The three print flags and the configured printWidth are sent together.
            // PrintOutEODCopy sends the same shape but with PrintSummary false.
            string url = ecrIP + "/PerformBatchEod";
            var payload = new { TransactionHandle = GetTransactionHandle(), Sale = new { Data = new { Print = true, PrintSummary = true, PrintGrandSummary = true, PrintWidth = printWidth } } };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }

        // QueryReport
        public static async Task<PaavooResult> QueryReport(DateTime tarih)
        {
            string url = ecrIP + "/QueryReport";
            // Only the date part of tarih is sent, formatted as yyyy-MM-dd, so the time of day is
            // dropped.
            var payload = new { TransactionHandle = GetTransactionHandle(), Sale = new { ReportType = "XReport", Date = tarih.ToString("yyyy-MM-dd"), Detailed = false, PrintWidth = printWidth } };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }

        //PerformEOD
        public static async Task<PaavooResult> PerformEOD()
        {
            // Unlike the batch variant, this payload also sends ForceEOD, CloseBatch and two
            // length settings alongside the print options.
            string url = ecrIP + "/PerformEOD";
            var payload = new
            {
                TransactionHandle = GetTransactionHandle(),
                Sale = new { Data = new { Print = true, ForceEOD = false, CloseBatch = true, PrintWidth = printWidth, ReceiptOperatorCardLength = 4, ReceiptSaleDocumentLength = 4 } }
            };

            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }

        // PrintOutEOD    
        public static async Task<PaavooResult> PrintOutEODCopy()
        {
            string url = ecrIP + "/PrintOutEODCopy";
            var payload = new { TransactionHandle = GetTransactionHandle(), Sale = new { Data = new { Print = true, PrintSummary = false, PrintGrandSummary = true, PrintWidth = printWidth } } };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }

        // PerformIsposEod
        public static async Task<PaavooResult> PerformIsposEod()
        {
            // Sends only the transaction handle, with no Sale section.
            string url = ecrIP + "/PerformIsposEod";
            var payload = new { TransactionHandle = GetTransactionHandle() };
            PaavooResult? result = await PostAsync<PaavooResult>(url, payload);
            return result!;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Each call creates and disposes its own HttpClient. The response body is deserialised
        /// whether or not the status code indicates success, so a device error reply still becomes
        /// a result object with HasError and Message filled. Only HttpRequestException is caught,
        /// which leaves the default (null) result. Exceptions from JSON parsing or from a cancelled
        /// request propagate to the caller.
        /// </summary>
        public static async Task<T?> PostAsync<T>(string url, object payload)
        {
            // SSL sertifika doğrulamasını devre dışı bırak
            var handler = new HttpClientHandler();
            handler.ServerCertificateCustomValidationCallback = (sender, cert, chain, sslPolicyErrors) => true;

            using HttpClient client = new(handler);
            T? result = default(T);
            string json = JsonConvert.SerializeObject(payload);
            var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
            try
            {
                client.DefaultRequestHeaders.Accept.Clear();
                HttpResponseMessage response = await client.PostAsync(url, content);
                string responseContent = await response.Content.ReadAsStringAsync();
                Console.WriteLine("Response for " + url + ":");

                if (response.IsSuccessStatusCode)
                {
                    Console.WriteLine("Success! Response received:");
                    Console.WriteLine(responseContent);
                }
                else
                {
                    Console.WriteLine($"Error: {response.StatusCode}");
                    Console.WriteLine("Error details:");
                    Console.WriteLine(responseContent);
                }

                T? deserialized = JsonConvert.DeserializeObject<T>(responseContent);
                result = deserialized;
            }
            catch (HttpRequestException e)
            {
                Console.WriteLine("Request exception: " + e.Message);
            }
            return result;
        }
        #endregion

        #region Payments
        /// <summary>
        /// The numeric values are compared against PaymentTypeId in the device's mediator list.
        /// </summary>
        public enum MediatorPaymentType
        {
            Nakit = 1,
            KrediKarti = 2,
            AcikHesap = 14
        }

        /// <summary>
        /// Returns -1 in three cases: the pairing reply reports an error, no mediator matches, or
        /// any exception occurs. Exceptions include a null Data or a null result from a failed
        /// request. Because it pairs first, calling it resets the shared sequence counter.
        /// </summary>
        public static async Task<int> GetMediatorId(MediatorPaymentType type)
        {
            try
            {
                PaavooResult result = await Pairing();
                if (result.HasError)
                {
                    Console.WriteLine("Pairing error: " + result.Message);
                    return -1;
                }
                else
                {
                    MediatorResult sonuc = await Pavo.PaymentMediators();
                    int mediatorId = -1;
                    // The mediatorId < 0 guard keeps the first match. With mediators {Id 5, type
                    // 2} and {Id 7, type 2}, KrediKarti returns 5.
                    sonuc.Data.PaymentMediators.ToList().ForEach(
                        x =>
                        {
                            if ((int)type == x.PaymentTypeId)
                            {
                                if (mediatorId < 0)
                                    mediatorId = x.Id;
                            }
                        });
                    return (int)mediatorId;
                }

            }
            catch
            {
                return -1;
            }
        }

        #endregion
    }
}
