// The module names one native type by two names in a few calls; each pair is one type.
global using TreeNode176 = et;
global using Node56A = NativeLayouts.aae;
global using Node56B = NativeLayouts.aao;
