-- Stand-in for the pdb memory module that Loader.OnDestroy reports: no memory held outside Lua.
pdb = {}

function pdb.meminfo()
	return 0
end
