/*
 * Contract for re-executing a logged event; returns true when handled.
 */
namespace MessageLogger
{
    public interface IReplayer
    {
        bool Replay(CodeEventDescriptor WhatYouLogged);
    }
}
