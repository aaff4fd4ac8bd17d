/*
 * Action item marked as a pump; it runs whatever delegate the compartment supplies.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;

    public class PumpAction : ActionItem, IPump
    {
        public PumpAction(Action start) : base (start) {}
    }
}
