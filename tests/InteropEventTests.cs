/*
 * Checks that each generated COM event provider connects handlers through a connection point
 * container the way the runtime would. The provider is built by reflection from the type named in
 * the interface's ComEventInterfaceAttribute, with a Container as its constructor argument.
 * Handlers are added and removed through the _Event interface's accessors. The source interface's
 * methods are then called on the sinks the container recorded, to see which handler answers. Each
 * handler is a compiled lambda that appends its fixed answer to the shared calls list, so the
 * order of that list shows which handlers ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace TORMENEX.SDK.Tests
{
    /// <summary>
    /// Every interop part's event provider, made as the runtime makes it and subscribed through its
    /// _Event interface, against a managed connection point container.
    /// </summary>
    public class InteropEventTests
    {
        /// <summary>
        /// Answers in the order the handlers ran; Check clears it before each pair of events,
        /// because one theory case checks several pairs on the same instance.
        /// </summary>
        private readonly List<int> calls = new List<int>();

        /// <summary>
        /// Public because Handler finds it with GetType().GetMethod(name), which searches only
        /// public members.
        /// </summary>
        public int Called(int answer)
        {
            calls.Add(answer);
            return answer;
        }

        /// <summary>A handler of any event's delegate type: it records its answer and returns it.</summary>
        private Delegate Handler(Type delegateType, int answer)
        {
            MethodInfo invoke = delegateType.GetMethod("Invoke");
            // Parameters only make the lambda match the delegate's signature; the body ignores
            // them.
            ParameterExpression[] parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            Expression body = Expression.Call(Expression.Constant(this), GetType().GetMethod(nameof(Called)), Expression.Constant(answer));
            // A void delegate gets a void block so the int from Called is dropped; otherwise the
            // int is converted to the delegate's return type, which may be an enum.
            body = invoke.ReturnType == typeof(void) ? Expression.Block(typeof(void), body) : (Expression)Expression.Convert(body, invoke.ReturnType);
            return Expression.Lambda(delegateType, body, parameters).Compile();
        }

        private static MethodInfo Accessor(Type eventType, string prefix, string name)
        {
            // An event declared on the interface yields its add or remove method; without one, a
            // plain method named prefix plus name is used, so "add_" and "Foo" looks up add_Foo.
            EventInfo e = eventType.GetEvent(name);
            return e == null ? eventType.GetMethod(prefix + name) : prefix == "add_" ? e.GetAddMethod() : e.GetRemoveMethod();
        }

        private static object Invoke(MethodInfo method, object target, params object[] args)
        {
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the provider's own exception, so Assert.Throws at the end of Check sees
                // ArgumentException rather than TargetInvocationException.
                throw e.InnerException;
            }
        }

        private static int Callback(object sink, Type source, string name)
        {
            MethodInfo method = source.GetMethod(name);
            // Arguments are 0 for int, "" for string and null for any other type.
            object[] args = method.GetParameters().Select(p => p.ParameterType == typeof(int) ? (object)0 : p.ParameterType == typeof(string) ? "" : null).ToArray();
            object answer = Invoke(method, sink, args);
            // A void method gives null, read as 0; any other result, an enum included, becomes its
            // int value.
            return answer == null ? 0 : Convert.ToInt32(answer);
        }

        /// <summary>
        /// disposeKeepsSinks is true for the two providers whose Dispose unadvises nothing beyond
        /// what a remove already unadvised.
        /// </summary>
        [Theory]
        [InlineData(typeof(TORMENEX.easyConverter4.Interop.Word._IPDF2WordEvents_Event), "19E08FB4-6840-4EF0-A261-D81B6FBBF376", false)]
        [InlineData(typeof(TORMENEX.EasyConverterLib.Interop._IPDF2WordEvents_Event), "026CA56D-F38B-4C7A-A7EA-B8E51C03A652", false)]
        [InlineData(typeof(TORMENEX.easyPDF6.Interop.EasyPDFConverter._IPDFConverterMonitorEvents_Event), "58F6177B-DF26-44C5-9BDE-86D85688E76A", false)]
        [InlineData(typeof(TORMENEX.easyPDF6.Interop.EasyPDFConverter.DorroVel._IPDFConverterMonitorEvents_Event), "CBF11A91-EE56-409B-9900-513AB3E49482", false)]
        [InlineData(typeof(TORMENEX.easyPDF.Interop.EasyPDFPrinter._IPrinterMonitorEvents_Event), "2F299699-0CA8-48B2-A90D-C1DAFA856005", false)]
        [InlineData(typeof(TORMENEX.easyPDF.Interop.EasyPDFPrinter._IPrintJobMonitorEvents_Event), "A59E1203-0C32-47B6-8529-D7F9A30BBD5F", false)]
        [InlineData(typeof(TORMENEX.easyPDF.Interop.EasyPDFPrinter.LanviTia.V5._IPrinterMonitorEvents_Event), "06EAB9D7-C1B6-4DEB-B201-DCF1A291B0F9", false)]
        [InlineData(typeof(TORMENEX.easyPDF.Interop.EasyPDFPrinter.LanviTia.V5._IPrintJobMonitorEvents_Event), "F522D503-DE59-4B23-BC21-300C89B079FE", false)]
        [InlineData(typeof(TORMENEX.easyPDF6.Interop.EasyPDFPrinter._IPrinterMonitorEvents_Event), "17E1FDA9-1917-4015-A9D5-D0E6230C0A73", true)]
        [InlineData(typeof(TORMENEX.easyPDF6.Interop.EasyPDFPrinter._IPrintJobMonitorEvents_Event), "866C6D3C-2755-4CEA-A1CB-D118A360437C", true)]
        public void ProviderAdvisesOneSinkPerHandlerAndUnadvisesItsOwnCookie(Type eventType, string iid, bool disposeKeepsSinks)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(eventType, typeof(ComEventInterfaceAttribute));
            string[] names = attribute.SourceInterface.GetMethods().Select(m => m.Name).ToArray();
            // Pairs each event with the next and wraps around, so methods [A, B, C] give the pairs
            // (A, B), (B, C) and (C, A), and each event is checked both as x and as y.
            for (int i = 0; i < names.Length; i++)
            {
                Check(eventType, attribute, new Guid(iid), names[i], names[(i + 1) % names.Length], disposeKeepsSinks);
            }
        }

        /// <summary>
        /// A remove before any add does nothing. Event x gets the same handler twice and event y one
        /// handler: the connection point is looked up once, each handler gets its own sink, and each
        /// sink answers only for its own handler; removes take the first matching sink's own cookie,
        /// and Dispose the rest.
        /// </summary>
        private void Check(Type eventType, ComEventInterfaceAttribute attribute, Guid iid, string x, string y, bool disposeKeepsSinks)
        {
            Type source = attribute.SourceInterface;
            calls.Clear();
            var container = new Container();
            // The provider gets the container as its only constructor argument, as the runtime
            // would pass the source object.
            object provider = Activator.CreateInstance(attribute.EventProvider, container);
            MethodInfo addX = Accessor(eventType, "add_", x), addY = Accessor(eventType, "add_", y), removeX = Accessor(eventType, "remove_", x);
            Type typeX = addX.GetParameters()[0].ParameterType;
            // Distinct answers, -1 and 9, show in calls which handler a sink reached.
            Delegate hx = Handler(typeX, -1), hy = Handler(addY.GetParameters()[0].ParameterType, 9);
            // A void event's sink method returns nothing, so Callback reads 0; otherwise hx's -1
            // comes back.
            int answerX = typeX.GetMethod("Invoke").ReturnType == typeof(void) ? 0 : -1;

            Invoke(removeX, provider, hx);
            Invoke(addX, provider, hx);
            Invoke(addX, provider, hx);
            Invoke(addY, provider, hy);

            // Exactly one lookup for three adds, and none for the earlier remove.
            Assert.Equal(new[] { iid }, container.Lookups);
            Point point = container.Points[iid];
            // Cookies 100 and 101 belong to the two hx sinks on x, and 102 to hy on y.
            Assert.Equal(new[] { 100, 101, 102 }, point.Sinks.Keys);
            object first = point.Sinks[100], third = point.Sinks[102];
            Assert.Equal(answerX, Callback(first, source, x));
            Assert.Equal(0, Callback(first, source, y));
            Assert.Equal(0, Callback(third, source, x));
            Callback(third, source, y);
            // Only two calls ran handlers: sink 100 on x recorded -1 and sink 102 on y recorded 9;
            // the cross calls recorded nothing.
            Assert.Equal(new[] { -1, 9 }, calls);

            // A freshly compiled delegate is not equal to hx even with the same answer, so no sink
            // matches and nothing is unadvised.
            Invoke(removeX, provider, Handler(typeX, -1));
            Assert.Empty(point.Unadvised);
            Invoke(removeX, provider, hx);
            // The first matching sink's cookie is released, leaving the second hx sink advised.
            Assert.Equal(new[] { 100 }, point.Unadvised);
            Assert.Equal(new[] { 101, 102 }, point.Sinks.Keys);

            ((IDisposable)provider).Dispose();
            // Without disposeKeepsSinks, Dispose unadvises 101 and 102 too, so the list grows to
            // 100, 101, 102.
            Assert.Equal(disposeKeepsSinks ? new[] { 100 } : new[] { 100, 101, 102 }, point.Unadvised);

            // Removing the last handler releases the connection point, which a managed object
            // refuses; the sink is unadvised first.
            container = new Container();
            // A fresh container so that its Unadvised list starts empty.
            provider = Activator.CreateInstance(attribute.EventProvider, container);
            Invoke(addX, provider, hx);
            Assert.Throws<ArgumentException>(() => Invoke(removeX, provider, hx));
            Assert.Equal(new[] { 100 }, container.Points[iid].Unadvised);
        }
    }
}
