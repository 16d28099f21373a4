/*
 * Routes each message for a client connection by id: 102 clears the client's ping field under its
 * mutex and queues Msg.PONG, 103 is sent back out, 101 and 100 fire the connect and disconnect
 * callbacks, and any other id goes to the base state.
 */
namespace com.selmeren.nio.single {
    using  com.selmeren.nio;

    public class BasicState : AbstractState {
        public BasicState() {
        }

        public BasicState(AbstractState abstractState) : base(abstractState) {
        }

        public override void processMessage(NetworkPoint np, Msg m) {
            // The cast throws InvalidCastException when the point is not an NClient.
            NClient c = (NClient) np;
            switch (m.getId()) {
                case 102: {
                        lock (c.mutex) {
                            c.ping = 0;
                        }
                        c.addMsg(Msg.PONG);
                        break;
                    }

                case 103: {
                        c.send(m);
                        break;
                    }

                case 101: {
                        c.onConnect();
                        break;
                    }

                case 100: {
                        // Id 100 must carry a Msg.Str, whose Value is passed on.
                        c.onDisconnect(((Msg.Str) m).Value);
                        break;
                    }

                default: {
                        base.processMessage(c, m);
                        break;
                    }
            }
        }
    }

}
