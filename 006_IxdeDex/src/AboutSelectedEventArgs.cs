/*
 * Event arguments holding one AboutSelectedEnum value, left at its default until assigned.
 */
using System;

namespace IxdeDex
{
  public class AboutSelectedEventArgs: EventArgs
  {
    public AboutSelectedEnum SelectedOperation;
    public AboutSelectedEventArgs() : base() { }
  }
}
