/*
 * Sends a license activation or reapproval request as JSON by HTTP POST to one activate endpoint
 * and turns the HTTP status and body into a LicenseActivateResult. ActivateAsync and
 * RequestApprovalAsync each build a body with their Build*Json method and pass it to PostAsync,
 * which hands the reply to ParseResponse. Body building and parsing use no network, so they can be
 * called on their own. ApiBase is a mutable static field shared by every request. SaveAndVerify
 * separately writes a received license text to disk and restores the previous file when the
 * supplied check fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lotto프린터출력
{
    /// <summary>
    /// aldalix.com 라이선스 API 클라이언트 (온라인 자가 발급).
    /// </summary>
    public static class TalmezoLicenseClient
    {
        /// <summary>API 접속 주소.</summary>
        public static string ApiBase = "https://api.aldalix.com";

        /// <summary>서버가 이 제품에 보내 주는 파일명 — license.LottoPrint 고정.</summary>
        public const string ExpectedFileName = "license.LottoPrint";

        public const string FallbackHelp = "인터넷 연결을 확인하거나, 인증 코드를 복사해 https://www.aldalix.com/activate 에서 받으세요.";

        /// <summary>
        /// Used as HttpClient.Timeout in PostAsync, so a request longer than 20 seconds makes the
        /// await throw rather than return a result.
        /// </summary>
        private static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(20);

        // TLS 1.2를 켠다 — 구형(Win7 기본 TLS1.0) 대응.
        static TalmezoLicenseClient()
        {
            // The |= adds TLS 1.2 to the protocols already enabled for the process instead of
            // replacing them, and runs once before this class is first used.
            System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
        }

        /// <summary>숫자만 남긴다.</summary>
        public static string NormalizeOrderNo(string orderNo)
        {
            // Keeps only digit characters, so "2024-0001 23" becomes "2024000123", and null gives
            // an empty string.
            return new string((orderNo ?? "").Where(char.IsDigit).ToArray());
        }

        public static string BuildRequestJson(string orderNo, string name, string code, string email)
        {
            // The order number is normalized and the name trimmed, but code is sent exactly as
            // given.
            var req = new JObject { ["orderNo"] = NormalizeOrderNo(orderNo), ["name"] = (name ?? "").Trim(), ["code"] = code ?? "", ["lang"] = "ko" };
            // A blank email leaves out the email key entirely instead of sending an empty value.
            if (!string.IsNullOrWhiteSpace(email)) req["email"] = email.Trim();
            return req.ToString(Formatting.None);
        }

        /// <summary>재승인 요청 본문 — orderNo 는 보내지 않는다.</summary>
        public static string BuildApprovalRequestJson(string name, string code, string email, string note)
        {
            // Unlike BuildRequestJson, email is always present, even as an empty string, and the
            // reapproval flag takes the place of orderNo.
            var req = new JObject { ["reapproval"] = true, ["name"] = (name ?? "").Trim(), ["code"] = code ?? "", ["email"] = (email ?? "").Trim(), ["lang"] = "ko" };
            if (!string.IsNullOrWhiteSpace(note)) req["note"] = note.Trim();
            return req.ToString(Formatting.None);
        }

        /// <summary>아주 느슨한 이메일 형식 확인.</summary>
        public static bool LooksLikeEmail(string email)
        {
            email = (email ?? "").Trim();
            var at = email.IndexOf('@');
            return at > 0 && at == email.LastIndexOf('@') && email.IndexOf('.', at) > at + 1
                && !email.EndsWith(".") && !email.Contains(" ");
        }

        /// <summary>HTTP 상태 + 응답 본문을 결과로 바꾼다 (네트워크 무관 순수 부분).</summary>
        public static LicenseActivateResult ParseResponse(int httpStatus, string body)
        {
            var r = new LicenseActivateResult { HttpStatus = httpStatus };
            JObject j = null;
            // An empty or non-JSON body leaves j null, which falls through to the error path with
            // Error, Message and RequestNo null.
            try { j = JObject.Parse(body ?? ""); } catch { }
            // Success needs a JSON true in ok, and the HTTP status is not checked on this path.
            if (j != null && (bool?)j["ok"] == true)
            {
                r.License = (string)j["license"];
                r.FileName = (string)j["fileName"];
                if (string.IsNullOrWhiteSpace(r.License)) { r.Error = "server_error"; r.Message = "서버 응답 형식 오류"; return r; }
                // A missing fileName is accepted, and only a name that differs from
                // ExpectedFileName, ignoring case, is rejected.
                if (!string.IsNullOrEmpty(r.FileName) && !string.Equals(r.FileName, ExpectedFileName, StringComparison.OrdinalIgnoreCase))
                { r.Error = "product_mismatch"; r.Message = "이 프로그램과 맞지 않는 라이선스입니다"; return r; }
                r.Ok = true; return r;
            }
            r.Error = (string)j?["error"];
            r.Message = (string)j?["message"];
            r.RequestNo = (string)j?["requestNo"];
            // A 202 with request_recorded sets Pending while Ok stays false.
            if (httpStatus == 202 && r.Error == "request_recorded") { r.Pending = true; if (string.IsNullOrWhiteSpace(r.Message)) r.Message = "라이선스를 다시 발급해 드릴거예요. 잠시만 기다려 주세요!"; return r; }
            // A 422 with no error code gets a fixed code and message, replacing any server
            // message.
            if (httpStatus == 422 && string.IsNullOrEmpty(r.Error)) { r.Error = "not_verifiable"; r.Message = "신청 내용을 확인할 수 없어요. 주문번호·이름을 확인해 주세요."; return r; }
            // Fallback text is used only when the server sent no message, so 503 gets the
            // server-problem text and 403 with error bad_code gets a text quoting bad_code.
            if (string.IsNullOrWhiteSpace(r.Message))
            {
                if (httpStatus == 429) r.Message = "같은 요청이 너무 많아요. 10분쯤 뒤에 다시 시도해 주세요.";
                else if (httpStatus >= 500) r.Message = "서버에 잠시 문제가 있어요. 조금 뒤에 다시 시도해 주세요.";
                else r.Message = "인증이 되지 않았어요. (" + (r.Error ?? httpStatus.ToString()) + ") 주문번호·이름·인증코드를 확인해 주세요.";
            }
            return r;
        }

        /// <summary>파일에 쓰고 재검증 — 실패하면 기존 파일을 복구하고 false.
        /// check 는 "지금 파일로 검증이 되는가".</summary>
        public static bool SaveAndVerify(string licensePath, string licenseText, Func<bool> check)
        {
            // The old file is kept as raw bytes so it can be restored exactly.
            byte[] backup = File.Exists(licensePath) ? File.ReadAllBytes(licensePath) : null;
            File.WriteAllText(licensePath, licenseText);
            if (check()) return true;
            if (backup != null) File.WriteAllBytes(licensePath, backup); else File.Delete(licensePath);
            // Runs check again on the restored or removed file, ignores its result and returns
            // false.
            check();
            return false;
        }

        public static Task<LicenseActivateResult> ActivateAsync(string orderNo, string name, string code, string email, CancellationToken ct)
            => PostAsync(BuildRequestJson(orderNo, name, code, email), ct);

        public static Task<LicenseActivateResult> RequestApprovalAsync(string name, string code, string email, string note, CancellationToken ct)
            => PostAsync(BuildApprovalRequestJson(name, code, email, note), ct);

        private static async Task<LicenseActivateResult> PostAsync(string json, CancellationToken ct)
        {
            // A new HttpClient is created and disposed on each call.
            using (var http = new HttpClient { Timeout = RequestTimeout })
            {
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var resp = await http.PostAsync(ApiBase + "/api/v1/license/activate", content, ct).ConfigureAwait(false);
                var body = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Every status, including 4xx and 5xx, goes to ParseResponse, so only transport
                // failures, timeout or cancellation surface as exceptions.
                return ParseResponse((int)resp.StatusCode, body);
            }
        }
    }
}
