#!/usr/bin/env python3
"""Generates src/Native/NativeStructs.cs from the src files given (paths relative to src/): one struct for each native
type they name, sized by sizes.txt or by its name; extra.txt adds names used unqualified. Run it when a file joins the build."""
import re, sys, os, collections, glob
HERE = os.path.dirname(os.path.abspath(__file__))
os.chdir(os.path.join(HERE, '..', 'src'))
files = sys.argv[1:]
# types written by hand (classes, enums, and structs declared outside the generated file) are skipped
declared = set()
for f in glob.glob('**/*.cs', recursive=True):
    if f.endswith('NativeStructs.cs'): continue
    for m in re.finditer(r'\b(?:class|interface|enum)\s+(\w+)', open(f, encoding='utf-8-sig').read()):
        declared.add(m.group(1))
QUAL = r'(NativeInterop|msclr|nlohmann|ATFRevitProducer|Detail|ATFRevitProducerUtil|CacheKeyDetails|ClrPlacement|ClrPlacementAlt|ClrPlacementSecondary|ClrSupport|CrtDetails|InteropDetails|ClrPlacementChildAdders|ClrPlacementJson|ClrPlacementCreationResults|ClrPlacementCurveSCO|ClrPlacementCurves|ClrPlacementParameterMapping)'
pat = re.compile(r'(?<![\w.])(?:global::)?' + QUAL + r'\.([A-Za-z_][A-Za-z_0-9]*(?:\.[A-Za-z_][A-Za-z_0-9]*)*)')
names = collections.defaultdict(set)
for f in files:
    text = open(f, encoding='utf-8-sig').read()
    text = re.sub(r'//.*', '', re.sub(r'"(?:\\.|[^"\\\n])*"', '""', text))
    for m in pat.finditer(text):
        ns, path = m.group(1), m.group(2)
        parts = path.split('.')
        # drop trailing member accesses (enum members, methods): stop at the first segment that is declared by hand
        keep = []
        for p in parts:
            if p in declared or p == 'Enum' or p.startswith('k_'): break
            keep.append(p)
        if keep:
            names[ns].add('.'.join(keep))
    for m in re.finditer(r'(?<![\w."])(ATFP\w+(?:\.\w+)*)', text):
        keep = []
        for p in m.group(1).split('.'):
            if p in declared or p == 'Enum' or p.startswith('k_'): break
            keep.append(p)
        if keep:
            names['ATFRevitProducer'].add('.'.join(keep))
for line in open(os.path.join(HERE, 'extra.txt')):
    if line.strip():
        ns, path = line.strip().split('.', 1)
        names[ns].add(path)
TAGS = {'_Zero_then_variadic_args_t', '_One_then_variadic_args_t', '_Exact_args_t', 'in_place_t', 'InPlaceIndex0', 'IntegralConstant0', 'Utf8Tag',
        'InPlaceNameTag', 'nullopt_t', 'piecewise_construct_t', 'monostate', '__clr_placement_new_t'}
SIZES = {}
for line in open(os.path.join(HERE, 'sizes.txt')):
    if line.strip() and not line.startswith('#'):
        k, v = line.split(); SIZES[k] = int(v)
NAMESPACE_SEGMENTS = {'interop', 'details', 'detail', 'VisitHelpers', 'Metadata', 'ParentSchemas', 'Detail', 'PropertyVariantValidation',
                      'CreateJsonString', 'CreateJsonString2', 'CreateJsonArray', 'JsonParser'}
def size_of(ns, path):
    full = ns + '.' + path
    if full in SIZES: return SIZES[full]
    last = path.split('.')[-1]
    if last in TAGS: return 1
    if ns == 'msclr' or last.endswith('Cell'): return 8
    m = re.match(r'NativeRecord(\d+)Byte', last)
    if m: return int(m.group(1))
    return 8
out = ['// Native C++ types of the decompiled code (std:: containers, msclr::gcroot cells, records of the C++ classes), used',
       '// through pointers: each is an unmanaged struct of the size the code implies, read and written through raw offsets.', '']
def emit(tree, ns, prefix, indent, in_struct):
    lines = []
    for k in sorted(tree):
        path = (prefix + '.' + k) if prefix else k
        child = tree[k]
        is_ns = (not in_struct) and child and path not in names[ns] and (k in NAMESPACE_SEGMENTS or k.startswith('__l') or k.islower() and ns != 'NativeInterop')
        if is_ns:
            lines.append(indent + 'namespace ' + k)
            lines.append(indent + '{')
            lines += emit(child, ns, path, indent + '    ', False)
            lines.append(indent + '}')
            continue
        if k in declared and not child:
            continue
        head = indent + 'internal unsafe partial struct %s { private fixed byte m_bytes[%d];' % (k, size_of(ns, path))
        if child:
            lines.append(head)
            lines += emit(child, ns, path, indent + '    ', True)
            lines.append(indent + '}')
        else:
            lines.append(head + ' }')
    return lines
gtree = {}
for p in sorted(names.get('global', ())):
    node = gtree
    for part in p.split('.'):
        node = node.setdefault(part, {})
out += emit(gtree, 'global', '', '', True) + ['']
for ns in sorted(n for n in names if n != 'global'):
    tree = {}
    for p in sorted(names[ns]):
        node = tree
        for part in p.split('.'):
            node = node.setdefault(part, {})
    body = emit(tree, ns, '', '    ', False)
    if not body: continue
    out += ['namespace ' + ns, '{'] + body + ['}', '']
os.makedirs('Native', exist_ok=True)
open('Native/NativeStructs.cs', 'w').write('\n'.join(out))
print(sum(len(v) for v in names.values()), 'names')
