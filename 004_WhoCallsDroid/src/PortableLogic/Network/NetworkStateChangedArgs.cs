/*
 * Event data carrying the network state after a change; the value is fixed at construction.
 */
using System;

namespace WhoCalls.PortableLogic.Network
{
    public class NetworkStateChangedArgs : EventArgs
    {
        public NetworkStateChangedArgs(NetworkState newState)
        {
            NewNetworkState = newState;
        }
        public NetworkState NewNetworkState { get; }
    }
}
