// Stands in for the engine: creates the specs component and starts it, as a scene holding it would.
new specs().Start();
