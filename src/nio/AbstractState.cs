using com.selmeren.client.nio;


namespace com.selmeren.nio
{
    /* 
     *     Abstract state. State machine concrete implementation is based on this class.
     *     Default implementations of the interface provides trivial non-acceptance
     * message handling. 
     */
    public class AbstractState
    {
        public const int TELNET = -1;
        public const int LOADING = 0;
        public const int FREE = 1;

        protected internal AbstractState parent;

        protected internal AbstractState() : this(null)
        {
        }

        protected internal AbstractState(AbstractState state)
        {
            parent = state;
        }

        /// <summary>
        /// Unhandled messages go up the parent chain; the root state throws
        /// IllegalMessageException, so every message must be accepted by some ancestor.
        /// </summary>
        public virtual void processMessage(NetworkPoint np, Msg m)
        {
            if (parent != null)
            {
                parent.processMessage(np, m);
            }
            else
            {
                throw new IllegalMessageException();
            }
        }
        
        /// <summary>
        /// By default no message may be sent immediately; states opt in by overriding.
        /// </summary>
        public virtual bool canBeSendImmediately(Msg m)
        {
            return false;
        }
    }
}
