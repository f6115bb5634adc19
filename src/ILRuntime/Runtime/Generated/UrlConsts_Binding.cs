/*
 * Gives interpreted code native read access to the static fields address and WebSocketUrl of
 * UrlConsts. Only getters are registered, so writes to these fields are not redirected by this
 * code.
 */
using System;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using System.Reflection;
namespace ILRuntime.Runtime.Generated
{    
    unsafe class UrlConsts_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            Type type = typeof(UrlConsts);
            var field = type.GetField("address", flag);
            app.RegisterCLRFieldGetter(field, get_address_0);
            field = type.GetField("WebSocketUrl", flag);
            app.RegisterCLRFieldGetter(field, get_WebSocketUrl_1);

        }

        
        /// <summary>
        /// The field is static, so the instance argument o is ignored.
        /// </summary>
        static object get_address_0(ref object o)
        {
            return UrlConsts.address;
        }

        static object get_WebSocketUrl_1(ref object o)
        {
            return UrlConsts.WebSocketUrl;
        }
    }
}
