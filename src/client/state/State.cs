namespace com.selmeren.client.state {
    using com.selmeren.nio;
    using com.selmeren.client.nio;

    /// <summary>
    /// A state of the client: an id it does not take goes to the wrapped (parent) state and, past
    /// the last one, to the control messages.
    /// </summary>
    public class State : com.selmeren.nio.single.BasicState {
        public State(State parent) : base(parent) { }

        /// <summary>The client whose messages the state takes.</summary>
        protected Client client {
            get { return Env.GetClient(); }
        }

        public override void processMessage(NetworkPoint np, Msg m) {
            if (m is Message) {
                processMessage((Message)m);
            } else {
                processMessage(m);
            }
        }

        public virtual void processMessage(Msg m) {
            if (parent != null) {
                ((State)parent).processMessage(m);
            } else {
                base.processMessage(client.nclient, m);
            }
        }

        public virtual void processMessage(Message m) {
            if (parent != null) {
                ((State)parent).processMessage(m);
            } else {
                throw new IllegalMessageException();
            }
        }

        /// <summary>Sends the message to the game server.</summary>
        protected void sendMsg(Msg m) {
            client.addMsg(m);
        }

        /// <summary>Queues the message for the client's states.</summary>
        protected void addMsg(Msg m) {
            client.nclient.addMsg(m);
        }

        protected void setState(int state) {
            client.setState(state);
        }
    }

    /// <summary>The game's move phases end here.</summary>
    public class BasicStateGameMove : State {
        public BasicStateGameMove() : base(null) { }
    }

    /// <summary>What every game phase shares.</summary>
    public class BasicStateGameCommon : State {
        public BasicStateGameCommon() : base(null) { }
    }
}
