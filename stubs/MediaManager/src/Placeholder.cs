namespace MediaManager { }
