/*
 * Tests the ActiveX cash drawer wrapper with no live control behind it. Members that need the
 * control throw InvalidActiveXStateException. Events raised through the event multicaster reach
 * the wrapper's handlers with the wrapper as sender, and values the handler writes into the event
 * args flow back to the caller's ref arguments.
 */
using System.Windows.Forms;
using AxCOCASHLib;
using Xunit;

namespace DorreDor.Tests.Platform
{
    public class CashDrawerTests
    {
        [Fact]
        public void MembersThrowWhileNoControlIsAttached()
        {
            AxOPOSCashDrawer drawer = new AxOPOSCashDrawer();

            // The drawer is never sited or created, so each call, setter and getter throws instead
            // of reaching a device.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => drawer.Open("CashDrawer"));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => drawer.DeviceEnabled = true);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => { bool opened = drawer.DrawerOpened; });
        }

        [Fact]
        public void DirectIOEventHandlersReplyThroughTheRefArguments()
        {
            AxOPOSCashDrawer drawer = new AxOPOSCashDrawer();
            object sender = null;
            int eventNumber = 0;
            drawer.DirectIOEvent += delegate(object s, _DCoCashEvents_DirectIOEventEvent e)
            {
                sender = s;
                eventNumber = e.eventNumber;
                // The caller sees these changes only because the multicaster copies pData and
                // pString back into its ref arguments after the handler returns.
                e.pData = e.pData + 1;
                e.pString = e.pString + " done";
            };
            AxOPOSCashDrawerEventMulticaster sink = new AxOPOSCashDrawerEventMulticaster(drawer);
            int data = 41;
            string text = "open";

            // Traced: data 41 becomes 42 and "open" becomes "open done", while 7 only travels
            // inward as the event number.
            sink.DirectIOEvent(7, ref data, ref text);

            Assert.Same(drawer, sender);
            Assert.Equal(7, eventNumber);
            Assert.Equal(42, data);
            Assert.Equal("open done", text);
        }

        [Fact]
        public void StatusUpdateEventCarriesItsData()
        {
            AxOPOSCashDrawer drawer = new AxOPOSCashDrawer();
            int status = 0;
            drawer.StatusUpdateEvent += delegate(object s, _DCoCashEvents_StatusUpdateEventEvent e) { status = e.data; };

            // The status value 2001 passes straight into the handler's e.data.
            new AxOPOSCashDrawerEventMulticaster(drawer).StatusUpdateEvent(2001);

            Assert.Equal(2001, status);
        }
    }
}
