// Web reference client for the webxml.com.cn TraditionalSimplifiedWebService (SOAP 1.1).
using System;
using System.Configuration;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace TraditionalSimplified.TraditionalSimplifiedWS
{
    /// <summary>
    /// A SOAP 1.1 client: each public method hands its arguments to Invoke, which builds the
    /// request from that method's SoapDocumentMethod attribute and returns the decoded response
    /// values.
    /// </summary>
    [WebServiceBinding(Name = "TraditionalSimplifiedWebServiceSoap", Namespace = "http://webxml.com.cn/")]
    public class TraditionalSimplifiedWebService : SoapHttpClientProtocol
    {
        #region 构造函数
        /// <summary>
        /// 服务地址取自 App.config 的 appSettings
        /// </summary>
        public TraditionalSimplifiedWebService()
        {
            // The address is read from appSettings on each construction; if the key is absent, Url
            // is left null.
            this.Url = ConfigurationManager.AppSettings["TraditionalSimplified.TraditionalSimplifiedWS.TraditionalSimplifiedWebService"];
        }
        #endregion

        #region 方法
        /// <summary>
        /// 简体字转换为繁体字
        /// </summary>
        [SoapDocumentMethod("http://webxml.com.cn/toTraditionalChinese", RequestNamespace = "http://webxml.com.cn/", ResponseNamespace = "http://webxml.com.cn/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public String toTraditionalChinese(String sText)
        {
            // Invoke finds the attribute by this method name, so the string must match it; in the
            // wrapped, literal style the body is a toTraditionalChinese element holding one sText
            // element.
            object[] results = this.Invoke("toTraditionalChinese", new object[] { sText });
            // The response holds one value, the return value, already typed as String from this
            // method's signature.
            return (String)results[0];
        }

        /// <summary>
        /// 繁体字转换为简体字
        /// </summary>
        [SoapDocumentMethod("http://webxml.com.cn/toSimplifiedChinese", RequestNamespace = "http://webxml.com.cn/", ResponseNamespace = "http://webxml.com.cn/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public String toSimplifiedChinese(String sText)
        {
            object[] results = this.Invoke("toSimplifiedChinese", new object[] { sText });
            return (String)results[0];
        }
        #endregion
    }
}
