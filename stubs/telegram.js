// Stand-in for the Telegram Bot API server: node stubs/telegram.js COMMAND ARGS...
const c=require('child_process'),f=require('os').tmpdir()+'/telegram.pem'
c.execSync(`openssl req -x509 -nodes -subj /CN=api.telegram.org -keyout ${f} -out ${f}`,{stdio:'ignore'})
const h=require('https').createServer({key:require('fs').readFileSync(f),cert:require('fs').readFileSync(f)},(q,r)=>{
const s=new URL(q.url,'https://x').searchParams
r.end(JSON.stringify({ok:true,result:{chat:{id:+s.get('chat_id')},text:s.get('text')}}))})
require('http').createServer().on('connect',(q,s)=>{s.write('HTTP/1.1 200 OK\r\n\r\n');h.emit('connection',s)}).listen(8443,'127.0.0.1',()=>
c.spawn(process.argv[2],process.argv.slice(3),{stdio:'inherit',env:{...process.env,HTTPS_PROXY:'http://127.0.0.1:8443',SSL_CERT_FILE:f}}).on('exit',process.exit))
