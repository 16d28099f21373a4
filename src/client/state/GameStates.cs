/*
 * Three client states pick out messages by numeric id during an opponent's turn, the player's own
 * turn, or a practice session. Each constructor passes the given state to the base, or a new
 * default one when it is null. Ids a state does not handle go to base.processMessage. Each state
 * has one overload for Msg and one for client.nio.Message, and the two do not always cover the
 * same ids.
 */
namespace com.selmeren.client.state {
    using com.selmeren.nio;
    using com.selmeren.client.nio;

    using Protocol = com.selmeren.client.nio.Protocol;
    using tracking = com.selmeren.client.data.tracking;

    public class BasicStateGameOppMove : State {

        /// <summary>
        /// With no argument, a new BasicStateGameMove is built, so the base never receives null.
        /// </summary>
        public BasicStateGameOppMove(BasicStateGameMove state = null) : base(state ?? new BasicStateGameMove()) { }

        public override void processMessage(Msg m) {
            switch(m.getId()) {
                case 140:
                    client.oppMove(m);
                    break;
                case 158:
                    // Id 158 is cast to Msg.Str to read its text, so a message with this id of any
                    // other type throws InvalidCastException here.
                    client.oppTimeout(((Msg.Str)m).Value);
                    break;
                case 312:
                case 340:
                    // Ids 312 and 340 are not handled by the client but passed to sendMsg.
                    sendMsg(m);
                break;
                default:
                    base.processMessage(m);
                    break;
            }

        }

        /// <summary>
        /// This overload handles only id 140, so ids 158, 312 and 340 that arrive as
        /// client.nio.Message go to the base.
        /// </summary>
        public override void processMessage(client.nio.Message m) {
            switch(m.getId()) {
                case 140:
                    client.oppMove(m);
                    break;
                default:
                    base.processMessage(m);
                    break;
            }
        }

        public override string ToString() {
            return "Game: Opp Move";
        }
    }

    public class BasicStateGameYouMove : State {

        public BasicStateGameYouMove(BasicStateGameMove state = null) : base(state ?? new BasicStateGameMove()) { }

        public override void processMessage(Msg m) {
            switch (m.getId()) {
                case 327:
                    client.youMove(m);
                    break;
                default:
                    base.processMessage(m);
                    break;
            }
        }

        public override void processMessage(client.nio.Message m) {
            switch(m.getId()) {
                case 327:
                    client.youMove(m);
                    break;
                default:
                    base.processMessage(m);
                    break;
            }
        }

        /// <summary>
        /// Being sealed, subclasses cannot change this state's name text.
        /// </summary>
        public sealed override string ToString() {
            return "Game: You Move";
        }
    }
    public class BasicStatePractising : State {

        public BasicStatePractising(BasicStateGameCommon state = null) : base(state ?? new BasicStateGameCommon()) { }

        public override void processMessage(Msg m) {
            switch(m.getId()) {
                case 902:
                    client.continuePractising();
                    break;
                case 901:
                    // Rather than forwarding the incoming message, id 901 hands the
                    // stop-practising protocol message to addMsg and records the exit in lobby
                    // tracking.
                    addMsg(Protocol.MC_STOP_PRACTISING);
                    tracking::Tracker.lobby("PRACTICE", "BACK");
                    break;
                case 349:
                    client.practising();
                    break;
                // Forwarding comes before clearing the game id to -1 and switching to FREE, so
                // the server is told before the local game ends.
                case 350:
                    sendMsg(m);
                    client.setGameID(-1);
                    setState(AbstractState.FREE);                    
                    break;
                default:
                    base.processMessage(m);
                    break;
            }

        }

        public override void processMessage(client.nio.Message m) {
            switch(m.getId()) {
                // When practising, id 327 goes to youMovePractising, not to the youMove used by
                // BasicStateGameYouMove.
                case 327:
                    client.youMovePractising(m);
                    break;

                default:
                    base.processMessage(m);
                    break;
            }
        }

        public override string ToString() {
            return "Practising";
        }
    }

}
