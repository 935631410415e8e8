/*
 * Implementers raise OnRequestJobInfo to ask for job info and receive JobInfoClosed once that info
 * closes.
 */
using System;

namespace RalviNia.Pda.Sidekick.Controls
{
    public interface IJobInfoRequester
    {
        event EventHandler<JobInfoClickedEventArgs> OnRequestJobInfo;
        void JobInfoClosed();
    }
}
